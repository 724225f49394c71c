using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
    public partial class MainForm
    {
        private void toolCurrent_Click(object sender, EventArgs e)
        {
        }

        private void tmrUpdate_Tick(object sender, EventArgs e)
        {
        }

        private void mnuToolsOptions_Click(object sender, EventArgs e)
        {
        }

        private void objHourView_DoubleClicked()
        {
        }

        private void objHourView_MinuteSelected(string Minute)
        {
        }

        private void objPlaylist_AnthemPlayed(string Track, string PluginName)
        {
        }

        private void ShowHour(string strFile)
        {
        }
    }
}
