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
    }
}
