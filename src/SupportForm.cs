/*
 * A dialog that takes an e-mail address and a message. Send sets DialogResult to OK, which closes
 * the dialog when it is shown with ShowDialog, only if neither box is blank after trimming;
 * otherwise it warns and stays open. Cancel, which the Escape key also clicks, gives Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
	/// <summary>
	/// Asks for the user's e-mail address and a message for support; both must be filled in.
	/// </summary>
	public class SupportForm : Form
	{
		internal Label lblEmail;
		internal TextBox txtEmail;
		internal Label lblMessage;
		internal TextBox txtMessage;
		internal Button btnSend;
		internal Button btnCancel;

		public SupportForm()
		{
			this.InitializeComponent();
		}

		private void btnSend_Click(object sender, EventArgs e)
		{
			if (this.txtEmail.Text.Trim().Length == 0 || this.txtMessage.Text.Trim().Length == 0)
			{
				MessageBox.Show("Please enter your e-mail address and a message.", "LucidScribe.Support.Send()", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			this.DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.lblEmail = new Label();
			this.txtEmail = new TextBox();
			this.lblMessage = new Label();
			this.txtMessage = new TextBox();
			this.btnSend = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			this.lblEmail.Location = new Point(12, 15);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new Size(80, 16);
			this.lblEmail.Text = "Your e-mail:";
			this.txtEmail.Location = new Point(98, 12);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new Size(274, 21);
			this.lblMessage.Location = new Point(12, 42);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new Size(80, 16);
			this.lblMessage.Text = "Message:";
			this.txtMessage.AcceptsReturn = true;
			this.txtMessage.Location = new Point(12, 61);
			this.txtMessage.Multiline = true;
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.ScrollBars = ScrollBars.Vertical;
			this.txtMessage.Size = new Size(360, 140);
			this.btnSend.Location = new Point(216, 209);
			this.btnSend.Name = "btnSend";
			this.btnSend.Size = new Size(75, 26);
			this.btnSend.Text = "&Send";
			this.btnSend.Click += new EventHandler(this.btnSend_Click);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(297, 209);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 26);
			this.btnCancel.Text = "&Cancel";
			this.CancelButton = this.btnCancel;
			this.BackColor = Color.LightSteelBlue;
			this.ClientSize = new Size(384, 247);
			this.Controls.AddRange(new Control[] { this.lblEmail, this.txtEmail, this.lblMessage, this.txtMessage, this.btnSend, this.btnCancel });
			this.Font = new Font("Verdana", 8.25f);
			this.ForeColor = Color.MidnightBlue;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SupportForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Support";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
