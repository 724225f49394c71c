using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
    public partial class MainForm
    {
        // The shown playlist's file, as it was named before its latest save.
        private string m_strPlaylistFile;

        /// <summary>
        /// The playlist was saved, maybe under a new title: its node follows the file.
        /// </summary>
        private void objPlaylist_PlaylistChanged(string PlaylistName)
        {
            foreach (TreeNode objNode in trvProjects.Nodes)
            {
                if ((string)objNode.Tag == m_strPlaylistFile)
                {
                    objNode.Text = Path.GetFileName(objPlaylist.FileName);
                    objNode.Tag = objPlaylist.FileName;
                }
            }

            m_strPlaylistFile = objPlaylist.FileName;
        }

        /// <summary>
        /// Copies a playlist into Playlists, unless it is there already, and shows it.
        /// </summary>
        private void OpenPlaylistFile(string strFile)
        {
            try
            {
                string strPlaylistFile = Path.Combine(m_strPath, "Playlists", Path.GetFileName(strFile));
                if (!File.Exists(strPlaylistFile))
                {
                    File.Copy(strFile, strPlaylistFile);
                }

                ShowPlaylist(strPlaylistFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.Playlist.Open()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ShowPlaylist(string strFile)
        {
            objHourView.Visible = false;
            objPlaylist.Visible = true;
            objPlaylist.LoadPlaylist(strFile, true);
            m_strPlaylistFile = objPlaylist.FileName;
        }
    }
}
