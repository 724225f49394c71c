using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
    public partial class MainForm
    {
        private void minimizeToTaskbarToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void icoSysTray_DoubleClick(object sender, EventArgs e)
        {
        }

        private void mnuTrayOpen_Click(object sender, EventArgs e)
        {
        }

        private void mnuTrayExit_Click(object sender, EventArgs e)
        {
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void mnuTrayOverclock_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void mnuTrayOverclock_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void tmrSystray_Tick(object sender, EventArgs e)
        {
        }

        private void mnuTrayAnimateIcon_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
