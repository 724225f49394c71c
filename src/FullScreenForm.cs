using System.Drawing;
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
	/// <summary>
	/// Shows an hour maximized in its own hour view; Escape closes it.
	/// </summary>
	public class FullScreenForm : Form
	{
		internal HourViewControl objHourView;

		public FullScreenForm()
		{
			this.InitializeComponent();
			// Covers the screen also where no window manager maximizes the window.
			this.Bounds = Screen.PrimaryScreen.Bounds;
		}

		private void InitializeComponent()
		{
			this.objHourView = new HourViewControl();
			this.SuspendLayout();
			this.objHourView.Dock = DockStyle.Fill;
			this.objHourView.Name = "objHourView";
			this.BackColor = Color.LightSteelBlue;
			this.ClientSize = new Size(774, 431);
			this.Controls.Add(this.objHourView);
			this.Font = new Font("Verdana", 8.25f);
			this.ForeColor = Color.MidnightBlue;
			this.FormBorderStyle = FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "FullScreenForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Lucid Scribe";
			this.WindowState = FormWindowState.Maximized;
			this.KeyDown += new KeyEventHandler(this.FullScreenForm_KeyDown);
			this.ResumeLayout(false);
		}

		private void FullScreenForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
		}
	}
}
