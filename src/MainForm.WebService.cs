using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
    public partial class MainForm
    {
        private void mnuHelpSupport_Click(object sender, EventArgs e)
        {
        }

        private void mnuHelpRegister_Click(object sender, EventArgs e)
        {
        }

        private void mnuTrvExportToLSDBase_Click(object sender, EventArgs e)
        {
        }

        private void mnuHelpAbout_Click(object sender, EventArgs e)
        {
        }
    }
}
