/*
 * Plays back a list of XML files, sixty minutes each, at one minute per second. m_lstFiles must be
 * filled before the form loads, and m_intFile and m_intMinute mark the current file and minute.
 * Load sizes the bar to sixty steps a file, shows the current minute and starts the timer. Each
 * tick moves on a minute, passing to the next file after minute 59, and ShowMinute redraws the
 * label and the bar. The timer stops on closing, on an error in a tick or after the last file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace zenrelio.LucidScribe
{
	/// <summary>
	/// Replays hour files a minute a tick: the time and that minute's comments in lblDetails, the
	/// minutes gone by in pgbStatus. Laid out as SessionForm is.
	/// </summary>
	public class ReplayForm : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList lstImgTlb;
		internal zenrelio.Controls.Panel3D Panel3D2;
		internal zenrelio.Controls.Panel3D Panel3D4;
		public Label lblDetails;
		internal ProgressBar pgbStatus;
		internal System.Windows.Forms.Timer tmrTick;

		public System.Windows.Forms.Button btnCancel;
		internal List<string> m_lstFiles;
		private int m_intFile;
		internal int m_intMinute;
		private void ReplayForm_Load(object sender, EventArgs e)
		{
			try
			{
				// An empty list makes Maximum 0 and makes ShowMinute's m_lstFiles[0] throw, so the
				// error is shown and the form closes before the timer starts.
				pgbStatus.Maximum = m_lstFiles.Count * 60;
				ShowMinute();
				tmrTick.Enabled = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "LucidScribe.Replay.Load()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.Close();
			}
		}
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		public ReplayForm()
		{
			this.Load += ReplayForm_Load;
			this.InitializeComponent();
		}

		private void ReplayForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			tmrTick.Enabled = false;
		}
		private void tmrTick_Tick(object sender, EventArgs e)
		{
			try
			{
				m_intMinute++;
				if (m_intMinute == 60)
				{
					m_intMinute = 0;
					m_intFile++;
				}

				// At the end the last minute stays shown.
				if (m_intFile == m_lstFiles.Count)
				{
					tmrTick.Enabled = false;
					return;
				}

				ShowMinute();
			}
			catch (Exception ex)
			{
				tmrTick.Enabled = false;
				MessageBox.Show(ex.Message, "LucidScribe.Replay.Tick()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Shows the time of the current minute, its comments and the progress.
		/// </summary>
		private void ShowMinute()
		{
			string strFile = m_lstFiles[m_intFile];
			string strText = MainForm.HourDate(strFile) + " " + Path.GetFileNameWithoutExtension(strFile) + ":" + m_intMinute.ToString("00");
			var objXmlDocument = new XmlDocument();
			objXmlDocument.Load(strFile);
			foreach (XmlElement xComment in objXmlDocument.DocumentElement.SelectNodes("Comments/Comment"))
			{
				// A comment without a numeric Minute makes Convert.ToInt32 throw, which stops the
				// timer in tmrTick_Tick.
				if (Convert.ToInt32(xComment.GetAttribute("Minute")) == m_intMinute)
				{
					strText = strText + " - " + xComment.InnerText;
				}
			}

			lblDetails.Text = strText;
			// With two files, index 1 at minute 5 gives 60 + 5 + 1 = 66 of 120, and the last
			// minute of the last file gives 120.
			pgbStatus.Value = m_intFile * 60 + m_intMinute + 1;
		}
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReplayForm));
			lstImgTlb = new ImageList(components);
			Panel3D2 = new zenrelio.Controls.Panel3D();
			pgbStatus = new ProgressBar();
			Panel3D4 = new zenrelio.Controls.Panel3D();
			lblDetails = new Label();
			tmrTick = new System.Windows.Forms.Timer(components);
			btnCancel = new Button();
			Panel3D2.SuspendLayout();
			Panel3D4.SuspendLayout();
			SuspendLayout();
			// 
			// lstImgTlb
			// 
			lstImgTlb.ImageStream = (ImageListStreamer)(resources.GetObject("lstImgTlb.ImageStream"));
			lstImgTlb.TransparentColor = Color.White;
			lstImgTlb.Images.SetKeyName(0, "Send.2.bmp");
			lstImgTlb.Images.SetKeyName(1, "Send.Cancel.bmp");
			lstImgTlb.Images.SetKeyName(2, "Action.Forward.bmp");
			// 
			// Panel3D2
			// 
			Panel3D2.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			Panel3D2.Controls.Add(pgbStatus);
			Panel3D2.Controls.Add(Panel3D4);
			Panel3D2.Location = new Point(12, 12);
			Panel3D2.Name = "Panel3D2";
			Panel3D2.Size = new Size(610, 64);
			Panel3D2.TabIndex = 17;
			// 
			// pgbStatus
			// 
			pgbStatus.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			pgbStatus.Location = new Point(10, 30);
			pgbStatus.Name = "pgbStatus";
			pgbStatus.Size = new Size(592, 22);
			pgbStatus.Style = ProgressBarStyle.Continuous;
			pgbStatus.TabIndex = 18;
			// 
			// Panel3D4
			// 
			Panel3D4.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			Panel3D4.BackColor = Color.SteelBlue;
			Panel3D4.Controls.Add(lblDetails);
			Panel3D4.Location = new Point(0, 0);
			Panel3D4.Name = "Panel3D4";
			Panel3D4.Size = new Size(610, 24);
			Panel3D4.TabIndex = 282;
			// 
			// lblDetails
			// 
			lblDetails.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			lblDetails.BackColor = Color.SteelBlue;
			lblDetails.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblDetails.ForeColor = Color.White;
			lblDetails.Location = new Point(7, 3);
			lblDetails.Name = "lblDetails";
			lblDetails.Size = new Size(600, 19);
			lblDetails.TabIndex = 3;
			lblDetails.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// tmrTick
			// 
			tmrTick.Interval = 1000;
			tmrTick.Tick += tmrTick_Tick;
			// 
			// btnCancel
			// 
			btnCancel.AccessibleName = "Cancel";
			btnCancel.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
			btnCancel.Cursor = Cursors.Default;
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Font = new Font("Verdana", 10f);
			btnCancel.ForeColor = Color.MidnightBlue;
			btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
			btnCancel.ImageList = lstImgTlb;
			btnCancel.Location = new Point(514, 83);
			btnCancel.Name = "btnCancel";
			btnCancel.Padding = new Padding(0, 2, 0, 0);
			btnCancel.Size = new Size(105, 32);
			btnCancel.TabIndex = 18;
			btnCancel.Text = "&Stop";
			btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += btnCancel_Click;
			// 
			// ReplayForm
			// 
			AutoScaleDimensions = new SizeF(7f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.LightSteelBlue;
			ClientSize = new Size(631, 127);
			Controls.Add(btnCancel);
			Controls.Add(Panel3D2);
			Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ForeColor = Color.MidnightBlue;
			FormBorderStyle = FormBorderStyle.FixedSingle;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ReplayForm";
			Text = "Replay";
			FormClosing += ReplayForm_FormClosing;
			Panel3D2.ResumeLayout(false);
			Panel3D4.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
