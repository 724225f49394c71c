/*
 * Shows a fixed-size modal dialog with hour, minute and second combo boxes and a multiline note
 * box. OK and Cancel close it through their DialogResult, and the caller then reads the controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
	/// <summary>
	/// Asks for a note and the minute and second of the hour it belongs to.
	/// </summary>
	public class NoteForm : Form
	{
		internal ComboBox cmbHour;
		internal ComboBox cmbMinute;
		internal ComboBox cmbSecond;
		internal TextBox txtNote;
		internal Button btnOK;
		internal Button btnCancel;

		public NoteForm()
		{
			this.InitializeComponent();
			// A single loop from 0 to 59 fills all three lists.
			for (int intValue = 0; intValue <= 59; intValue++)
			{
				// Minutes and seconds unpadded: Add Note pads a value below 10 itself.
				if (intValue <= 23)
				{
					// Hours stop at 23 and are two-digit: 7 becomes "07".
					this.cmbHour.Items.Add(intValue.ToString("00"));
				}
				this.cmbMinute.Items.Add(intValue.ToString());
				this.cmbSecond.Items.Add(intValue.ToString());
			}
		}

		private void InitializeComponent()
		{
			this.cmbHour = new ComboBox();
			this.cmbMinute = new ComboBox();
			this.cmbSecond = new ComboBox();
			this.txtNote = new TextBox();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			this.cmbHour.Location = new Point(12, 12);
			this.cmbHour.Name = "cmbHour";
			this.cmbHour.Size = new Size(50, 21);
			this.cmbMinute.Location = new Point(68, 12);
			this.cmbMinute.Name = "cmbMinute";
			this.cmbMinute.Size = new Size(50, 21);
			this.cmbSecond.Location = new Point(124, 12);
			this.cmbSecond.Name = "cmbSecond";
			this.cmbSecond.Size = new Size(50, 21);
			this.txtNote.Location = new Point(12, 40);
			this.txtNote.Multiline = true;
			this.txtNote.Name = "txtNote";
			this.txtNote.Size = new Size(360, 100);
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(216, 148);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 26);
			this.btnOK.Text = "&OK";
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(297, 148);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 26);
			this.btnCancel.Text = "&Cancel";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.BackColor = Color.LightSteelBlue;
			this.ClientSize = new Size(384, 186);
			this.Controls.AddRange(new Control[] { this.cmbHour, this.cmbMinute, this.cmbSecond, this.txtNote, this.btnOK, this.btnCancel });
			this.Font = new Font("Verdana", 8.25f);
			this.ForeColor = Color.MidnightBlue;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NoteForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Add Note";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
