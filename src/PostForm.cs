/*
 * Shows a modal dialog for posting credentials and a title. Post closes it with OK only after the
 * check in its click handler passes; Cancel closes it with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
	/// <summary>
	/// Asks for the LSDBase user name, password and the title to post the hours under; all must be
	/// filled in.
	/// </summary>
	public class PostForm : Form
	{
		internal Label lblUsername;
		internal TextBox txtUsername;
		internal Label lblPassword;
		internal TextBox txtPassword;
		internal Label lblTitle;
		internal TextBox txtTitle;
		internal Button btnPost;
		internal Button btnCancel;

		public PostForm()
		{
			this.InitializeComponent();
		}

		private void btnPost_Click(object sender, EventArgs e)
		{
			// The name and the title are trimmed but the password is not, so a password of only
			// spaces is accepted. Post has no DialogResult of its own, so the form stays open
			// after a failed check.
			if (this.txtUsername.Text.Trim().Length == 0 || this.txtPassword.Text.Length == 0 || this.txtTitle.Text.Trim().Length == 0)
			{
				MessageBox.Show("Please enter your user name, password and a title.", "LucidScribe.LSDBase.Post()", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			this.DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.lblUsername = new Label();
			this.txtUsername = new TextBox();
			this.lblPassword = new Label();
			this.txtPassword = new TextBox();
			this.lblTitle = new Label();
			this.txtTitle = new TextBox();
			this.btnPost = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			this.lblUsername.Location = new Point(12, 15);
			this.lblUsername.Name = "lblUsername";
			this.lblUsername.Size = new Size(80, 16);
			this.lblUsername.Text = "User name:";
			this.txtUsername.Location = new Point(98, 12);
			this.txtUsername.Name = "txtUsername";
			this.txtUsername.Size = new Size(274, 21);
			this.lblPassword.Location = new Point(12, 42);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new Size(80, 16);
			this.lblPassword.Text = "Password:";
			this.txtPassword.Location = new Point(98, 39);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new Size(274, 21);
			this.lblTitle.Location = new Point(12, 69);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new Size(80, 16);
			this.lblTitle.Text = "Title:";
			this.txtTitle.Location = new Point(98, 66);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new Size(274, 21);
			this.btnPost.Location = new Point(216, 99);
			this.btnPost.Name = "btnPost";
			this.btnPost.Size = new Size(75, 26);
			this.btnPost.Text = "&Post";
			this.btnPost.Click += new EventHandler(this.btnPost_Click);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(297, 99);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 26);
			this.btnCancel.Text = "&Cancel";
			this.AcceptButton = this.btnPost;
			this.CancelButton = this.btnCancel;
			this.BackColor = Color.LightSteelBlue;
			this.ClientSize = new Size(384, 137);
			this.Controls.AddRange(new Control[] { this.lblUsername, this.txtUsername, this.lblPassword, this.txtPassword, this.lblTitle, this.txtTitle, this.btnPost, this.btnCancel });
			this.Font = new Font("Verdana", 8.25f);
			this.ForeColor = Color.MidnightBlue;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PostForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Post to LSDBase";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
