/*
 * Displays text set by the caller in a read-only box; OK and Escape both close it with OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
	/// <summary>
	/// Shows what LSDBase answered to a post.
	/// </summary>
	public class PostedForm : Form
	{
		internal TextBox txtResult;
		internal Button btnOK;

		public PostedForm()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.txtResult = new TextBox();
			this.btnOK = new Button();
			this.SuspendLayout();
			this.txtResult.Location = new Point(12, 12);
			this.txtResult.Multiline = true;
			this.txtResult.Name = "txtResult";
			this.txtResult.ReadOnly = true;
			this.txtResult.Size = new Size(360, 60);
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(297, 80);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 26);
			this.btnOK.Text = "&OK";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnOK;
			this.BackColor = Color.LightSteelBlue;
			this.ClientSize = new Size(384, 118);
			this.Controls.AddRange(new Control[] { this.txtResult, this.btnOK });
			this.Font = new Font("Verdana", 8.25f);
			this.ForeColor = Color.MidnightBlue;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PostedForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Posted to LSDBase";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
