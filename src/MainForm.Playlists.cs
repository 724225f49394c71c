using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
    public partial class MainForm
    {
        /// <summary>
        /// The playlist was saved, maybe under a new title: its node follows the file.
        /// </summary>
        private void objPlaylist_PlaylistChanged(string PlaylistName)
        {
            TreeNode objNode = trvProjects.SelectedNode;
            if (objNode != null && objNode.Tag != null && Path.GetExtension(objNode.Tag.ToString()).ToLower() == ".ld3")
            {
                objNode.Text = Path.GetFileName(objPlaylist.FileName);
                objNode.Tag = objPlaylist.FileName;
            }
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
        }
    }
}
