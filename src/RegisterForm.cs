/*
 * Shows a modal dialog with name and e-mail fields. Register closes it with OK only after both
 * fields pass the check; Cancel closes it with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
	/// <summary>
	/// Asks for the name and e-mail address to register with; both must be filled in.
	/// </summary>
	public class RegisterForm : Form
	{
		internal Label lblName;
		internal TextBox txtName;
		internal Label lblEmail;
		internal TextBox txtEmail;
		internal Button btnRegister;
		internal Button btnCancel;

		public RegisterForm()
		{
			this.InitializeComponent();
		}

		private void btnRegister_Click(object sender, EventArgs e)
		{
			// Both fields are trimmed, so whitespace alone counts as empty. The address is not
			// checked further.
			if (this.txtName.Text.Trim().Length == 0 || this.txtEmail.Text.Trim().Length == 0)
			{
				MessageBox.Show("Please enter your name and e-mail address.", "LucidScribe.Register.Post()", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			this.DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.lblName = new Label();
			this.txtName = new TextBox();
			this.lblEmail = new Label();
			this.txtEmail = new TextBox();
			this.btnRegister = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			this.lblName.Location = new Point(12, 15);
			this.lblName.Name = "lblName";
			this.lblName.Size = new Size(80, 16);
			this.lblName.Text = "Name:";
			this.txtName.Location = new Point(98, 12);
			this.txtName.Name = "txtName";
			this.txtName.Size = new Size(274, 21);
			this.lblEmail.Location = new Point(12, 42);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new Size(80, 16);
			this.lblEmail.Text = "E-mail:";
			this.txtEmail.Location = new Point(98, 39);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new Size(274, 21);
			this.btnRegister.Location = new Point(216, 72);
			this.btnRegister.Name = "btnRegister";
			this.btnRegister.Size = new Size(75, 26);
			this.btnRegister.Text = "&Register";
			this.btnRegister.Click += new EventHandler(this.btnRegister_Click);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(297, 72);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 26);
			this.btnCancel.Text = "&Cancel";
			this.AcceptButton = this.btnRegister;
			this.CancelButton = this.btnCancel;
			this.BackColor = Color.LightSteelBlue;
			this.ClientSize = new Size(384, 110);
			this.Controls.AddRange(new Control[] { this.lblName, this.txtName, this.lblEmail, this.txtEmail, this.btnRegister, this.btnCancel });
			this.Font = new Font("Verdana", 8.25f);
			this.ForeColor = Color.MidnightBlue;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RegisterForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Register";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
