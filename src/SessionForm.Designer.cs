using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
namespace zenrelio.LucidScribe
{
	[DesignerGenerated()]
	public class SessionForm : Form
	{
		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.Timer tmrLoad;
		private System.Windows.Forms.ImageList lstImgTlb;
		internal zenrelio.Controls.Panel3D Panel3D2;
		internal zenrelio.Controls.Panel3D Panel3D4;
		public Label lblDetails;
		internal ProgressBar pgbStatus;
		internal System.Windows.Forms.Timer tmrTick;

		public System.Windows.Forms.Button btnCancel;
		internal string m_strHost;
		internal int m_intPort;
		private TcpClient m_objClient;
		private Decoder m_objDecoder = Encoding.UTF8.GetDecoder();
		private string m_strReceived = "";
		private int m_intCount;
		private void SessionForm_Load(object sender, EventArgs e)
		{
			try
			{
				m_objClient = new TcpClient(m_strHost, m_intPort);
				tmrTick.Enabled = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "LucidScribe.Session.Load()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.Close();
			}
		}
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		public SessionForm()
		{
			this.Load += SessionForm_Load;
            this.InitializeComponent();
		}

		private string m_strPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\zenrelio\\Lucid Scribe\\";
		private void SessionForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			tmrTick.Enabled = false;
			if (m_objClient != null)
			{
				m_objClient.Close();
			}
		}
		private void tmrTick_Tick(object sender, EventArgs e)
		{
			try
			{
				if (m_objClient.Available == 0)
				{
					return;
				}

				byte[] arrBytes = new byte[m_objClient.Available];
				int intRead = m_objClient.GetStream().Read(arrBytes, 0, arrBytes.Length);
				char[] arrChars = new char[m_objDecoder.GetCharCount(arrBytes, 0, intRead)];
				m_objDecoder.GetChars(arrBytes, 0, intRead, arrChars, 0);
				m_strReceived += new string(arrChars);

				// Each whole line is an hour: HH<TAB>xml.
				int intEnd;
				while ((intEnd = m_strReceived.IndexOf('\n')) >= 0)
				{
					string strLine = m_strReceived.Substring(0, intEnd);
					m_strReceived = m_strReceived.Substring(intEnd + 1);
					int intTab = strLine.IndexOf('\t');
					string strFolder = Path.Combine(m_strPath, "Databases", "Tether", m_strHost, DateTime.Now.ToString("yyyy-MM-dd"));
					Directory.CreateDirectory(strFolder);
					File.WriteAllText(Path.Combine(strFolder, strLine.Substring(0, intTab) + ".lsd"), strLine.Substring(intTab + 1));
					m_intCount++;
					lblDetails.Text = m_intCount.ToString();
				}
			}
			catch (Exception ex)
			{
				tmrTick.Enabled = false;
				MessageBox.Show(ex.Message, "LucidScribe.Session.Tick()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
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

		// Required by the Windows Form Designer
		[DebuggerStepThrough()]
    private void InitializeComponent() {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SessionForm));
      lstImgTlb = new ImageList(components);
      tmrLoad = new System.Windows.Forms.Timer(components);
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
      // tmrLoad
      // 
      tmrLoad.Enabled = true;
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
      pgbStatus.Value = 100;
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
      lblDetails.Text = "0";
      lblDetails.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tmrTick
      // 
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
      // SessionForm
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
      Icon = (Icon)resources.GetObject("$this.Icon");
      KeyPreview = true;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "SessionForm";
      Text = "Session";
      FormClosing += SessionForm_FormClosing;
      Panel3D2.ResumeLayout(false);
      Panel3D4.ResumeLayout(false);
      ResumeLayout(false);
    }
	}
}
