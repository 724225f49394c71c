using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
    public partial class MainForm
    {
        private void objPlaylist_PlaylistChanged(string PlaylistName)
        {
        }

        private void OpenPlaylistFile(string strFile)
        {
        }

        private void ShowPlaylist(string strFile)
        {
        }
    }
}
