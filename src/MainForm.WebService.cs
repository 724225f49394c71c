/*
 * Sends support messages, registrations and hour exports to the web service through
 * EntrainmentService, and shows the About box. Each menu handler shows a modal dialog, and only
 * when it returns OK does it build a new service, subscribe a completion handler and start the
 * asynchronous call. The matching completion handler later shows either the call's error or its
 * result. Exceptions thrown while the call is being set up are caught and shown in a message box;
 * failures of the call itself arrive in e.Error instead.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using zenrelio.LucidScribe.EmailService;

namespace zenrelio.LucidScribe
{
    public partial class MainForm
    {
        private void mnuHelpSupport_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog's text is read inside the using block, before the form is disposed.
                using (var objSupportForm = new SupportForm())
                {
                    if (objSupportForm.ShowDialog(this) == DialogResult.OK)
                    {
                        // A new service is created for each request, and its handler is subscribed
                        // before SendAsync starts, so the completion event is raised to it.
                        var objService = new EntrainmentService();
                        objService.SendCompleted += objService_SendCompleted;
                        objService.SendAsync(objSupportForm.txtEmail.Text, objSupportForm.txtMessage.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.WebService.Send()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void objService_SendCompleted(object sender, SendCompletedEventArgs e)
        {
            // A failed call shows its error and returns, so the result is shown only on success.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "LucidScribe.WebService.Send()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            MessageBox.Show(e.Result, "Support", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Works like Help &gt; Support, but sends the name and e-mail address from RegisterForm
        /// through PostAsync.
        /// </summary>
        private void mnuHelpRegister_Click(object sender, EventArgs e)
        {
            try
            {
                using (var objRegisterForm = new RegisterForm())
                {
                    if (objRegisterForm.ShowDialog(this) == DialogResult.OK)
                    {
                        var objService = new EntrainmentService();
                        objService.PostCompleted += objService_PostCompleted;
                        objService.PostAsync(objRegisterForm.txtName.Text, objRegisterForm.txtEmail.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.WebService.Post()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void objService_PostCompleted(object sender, PostCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "LucidScribe.WebService.Post()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            MessageBox.Show(e.Result, "Register", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Posts the selected hour, or the hours below the selected folder, to LSDBase: one
        /// &lt;LSDBase&gt; document with an &lt;Hour&gt; (its three folders and hour) around each hour file's XML.
        /// </summary>
        private void mnuTrvExportToLSDBase_Click(object sender, EventArgs e)
        {
            try
            {
                // The selected tree node's Tag holds a file or folder path; with no node selected
                // this line throws and the catch shows the message.
                string strPath = (string)trvProjects.SelectedNode.Tag;
                using (var objPostForm = new PostForm())
                {
                    if (objPostForm.ShowDialog(this) == DialogResult.OK)
                    {
                        var objXmlDocument = new XmlDocument();
                        objXmlDocument.AppendChild(objXmlDocument.CreateElement("LSDBase"));
                        // GetHourFiles yields the hour files sorted by path; where there are none,
                        // a bare LSDBase root is still posted.
                        foreach (string strFile in GetHourFiles(strPath))
                        {
                            var objHourDocument = new XmlDocument();
                            // One hour file that is not well-formed XML throws here and aborts the
                            // whole export, so nothing is posted.
                            objHourDocument.Load(strFile);
                            XmlElement objHour = objXmlDocument.CreateElement("Hour");
                            objHour.SetAttribute("Folder", HourDate(strFile));
                            // For an hour file named 07.lsd this gives Hour="07".
                            objHour.SetAttribute("Hour", Path.GetFileNameWithoutExtension(strFile));
                            // A node from another XmlDocument cannot be appended directly, so it
                            // is deep-copied into this document first.
                            objHour.AppendChild(objXmlDocument.ImportNode(objHourDocument.DocumentElement, true));
                            objXmlDocument.DocumentElement.AppendChild(objHour);
                        }

                        var objService = new EntrainmentService();
                        objService.PosttoLSDBaseCompleted += objService_PosttoLSDBaseCompleted;
                        // The whole document goes to the service as a single XML string.
                        objService.PosttoLSDBaseAsync(objPostForm.txtUsername.Text, objPostForm.txtPassword.Text, objPostForm.txtTitle.Text, objXmlDocument.OuterXml);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.WebService.PosttoLSDBase()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void objService_PosttoLSDBaseCompleted(object sender, PosttoLSDBaseCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "LucidScribe.WebService.PosttoLSDBase()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The result is shown in a read-only text box in a modal dialog.
            using (var objPostedForm = new PostedForm())
            {
                objPostedForm.txtResult.Text = e.Result;
                objPostedForm.ShowDialog(this);
            }
        }

        private void mnuHelpAbout_Click(object sender, EventArgs e)
        {
            using (var objAboutForm = new AboutForm())
            {
                objAboutForm.ShowDialog(this);
            }
        }
    }
}
