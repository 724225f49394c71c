using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
    public partial class MainForm
    {
        private void mnuToolStream_Click(object sender, EventArgs e)
        {
        }

        private void mnuToolConnect_Click(object sender, EventArgs e)
        {
        }
    }
}
