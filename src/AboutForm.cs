/*
 * Builds a fixed-size dialog whose two labels show the product name and version read from the
 * executing assembly. The title repeats the product name, and OK is both the accept and the cancel
 * button, so Enter or Escape closes the dialog with DialogResult.OK.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
	/// <summary>
	/// Shows the program's product name and version.
	/// </summary>
	public class AboutForm : Form
	{
		internal Label lblProductName;
		internal Label lblVersion;
		internal Button btnOK;

		public AboutForm()
		{
			this.InitializeComponent();
			Assembly objAssembly = Assembly.GetExecutingAssembly();
			this.lblProductName.Text = ((AssemblyProductAttribute)objAssembly.GetCustomAttribute(typeof(AssemblyProductAttribute))).Product;
			this.lblVersion.Text = "Version " + objAssembly.GetName().Version.ToString();
			this.Text = "About " + this.lblProductName.Text;
		}

		private void InitializeComponent()
		{
			this.lblProductName = new Label();
			this.lblVersion = new Label();
			this.btnOK = new Button();
			this.SuspendLayout();
			this.lblProductName.Font = new Font("Verdana", 12f, FontStyle.Bold);
			this.lblProductName.Location = new Point(12, 12);
			this.lblProductName.Name = "lblProductName";
			this.lblProductName.Size = new Size(260, 24);
			this.lblVersion.Location = new Point(12, 42);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new Size(260, 16);
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(197, 70);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 26);
			this.btnOK.Text = "&OK";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnOK;
			this.BackColor = Color.LightSteelBlue;
			this.ClientSize = new Size(284, 108);
			this.Controls.AddRange(new Control[] { this.lblProductName, this.lblVersion, this.btnOK });
			this.Font = new Font("Verdana", 8.25f);
			this.ForeColor = Color.MidnightBlue;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
