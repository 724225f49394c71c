/*
 * Opens the two tether windows: a stream window given a reference back to this form, and a session
 * window for a host and port the user types, prefilled from the TetherAddress and TetherPort app
 * settings. Any failure, such as a port that is not a number, ends in a message box.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace zenrelio.LucidScribe
{
    public partial class MainForm
    {
        private void mnuToolStream_Click(object sender, EventArgs e)
        {
            try
            {
                StreamForm objStreamForm = new StreamForm();
                objStreamForm.m_objMainForm = this;
                objStreamForm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.Tether.Stream()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void mnuToolConnect_Click(object sender, EventArgs e)
        {
            try
            {
                string strAddress = Interaction.InputBox("Connect to (host:port):", "Connect", ConfigurationManager.AppSettings["TetherAddress"] + ":" + ConfigurationManager.AppSettings["TetherPort"]);
                if (strAddress == "")
                {
                    return;
                }

                // Split at the last colon, so a host part containing colons keeps them; input
                // without any colon makes Substring throw, which the catch reports.
                int intColon = strAddress.LastIndexOf(':');
                SessionForm objSessionForm = new SessionForm();
                objSessionForm.m_strHost = strAddress.Substring(0, intColon);
                objSessionForm.m_intPort = Convert.ToInt32(strAddress.Substring(intColon + 1));
                objSessionForm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.Tether.Connect()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
