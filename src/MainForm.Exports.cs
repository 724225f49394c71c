using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
    public partial class MainForm
    {
        private void mnuTrvExport_Click(object sender, EventArgs e)
        {
        }

        private void mnuTrvExportToVideo_Click(object sender, EventArgs e)
        {
        }

        private void mnuTrvReplay_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Replays the hour files of a file or folder, starting at the given minute of the first.
        /// </summary>
        private void StartReplay(string strPath, int intMinute)
        {
        }
    }
}
