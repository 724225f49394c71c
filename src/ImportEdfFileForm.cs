/*
 * A settings dialog for importing an EDF file: it lets the user tick signal channels, pick a
 * channel for eye-movement detection and set its thresholds, and pick a toss channel and toss
 * threshold. On Load, LoadSettings reads these values from an XML file under the user's Personal
 * folder. If the file does not exist yet, it writes default values first. The Import button calls
 * SaveSettings to write the current values back, then closes with DialogResult.OK. Cancel closes
 * without saving.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using zenrelio.Controls;

namespace zenrelio.LucidScribe
{
	[DesignerGenerated]
	public class ImportEdfFileForm : Form
	{
		private IContainer components;

		internal Panel3D Panel3D1;

		internal Panel3D Panel3D3;

		public Label Label7;

		internal Timer tmrLoad;

		private ImageList lstImgTlb;

		public Button btnImport;

		public Button btnCancel;

		internal ListView lstChannels;

		internal Panel3D Panel3D2;

		internal Panel3D Panel3D4;

		public Label Label5;

		internal TextBox txtDatabase;

		internal Label Label2;

		internal TextBox txtResearcher;

		internal Label label1;

		internal TextBox txtEntry;

		internal Label label3;

		internal Panel3D panel3D5;

		internal Label label16;

		internal Label label14;

		internal Panel3D panel3D6;

		public Label label9;

		internal ComboBox channelComboBox;

		internal NumericUpDown yThresholdInput;

		internal CheckBox chkDetectEyeMovements;

		internal NumericUpDown eyeMoveCountInput;

		internal Label label4;

		internal NumericUpDown halfLifeInput;

		internal Label label6;

		internal NumericUpDown xThresholdInput;

		internal Label label8;

		internal CheckBox chkTCMP;

		internal NumericUpDown x2ThresholdInput;

		internal Label label10;

		private ColumnHeader columnHeader1;

		private ColumnHeader columnHeader2;

		private ColumnHeader columnHeader3;

		internal NumericUpDown tossThresholdInput;

		internal Label label12;

		internal Label label11;

		internal ComboBox tossChannelComboBox;

		/// <summary>
		/// The path ends with a backslash so the settings file name can be appended directly; this
		/// code does not create the folder, so a missing folder surfaces as an exception in the
		/// catch blocks below.
		/// </summary>
		private string m_strPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\zenrelio\\Lucid Scribe\\";

		public ImportEdfFileForm()
		{
			// Load fires only when the form is shown, so LoadSettings runs after
			// InitializeComponent has created every control it sets.
			base.Load += new System.EventHandler(ImportEdfFileForm_Load);
			this.InitializeComponent();
		}

		private void ImportEdfFileForm_Load(object sender, System.EventArgs e)
		{
			this.LoadSettings();
		}

		/// <summary>
		/// One try block covers the whole read, so the first failing step stops it and every later
		/// control keeps its designer default.
		/// </summary>
		private void LoadSettings()
		{
			try
			{
				// On first run, default settings are written and then read back like any saved
				// file, the toss threshold in the current culture as SaveSettings writes it.
				if (!File.Exists(this.m_strPath + "ImportEdfSettings.lsd"))
				{
					File.WriteAllText(this.m_strPath + "ImportEdfSettings.lsd", "<LucidScribe><SelectedChannels>EEG F8-F7</SelectedChannels><Channel>EEG F8-F7</Channel><DetectEyeMovements>0</DetectEyeMovements><YThreshold>100</YThreshold><XThreshold>8</XThreshold><X2Threshold>8</X2Threshold><EyeMoveCount>4</EyeMoveCount><HalfLife>1024</HalfLife><TCMP>0</TCMP><TossChannel>EEG F8-F7</TossChannel><TossThreshold>" + 0.02m.ToString() + "</TossThreshold></LucidScribe>");
				}
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.Load(this.m_strPath + "ImportEdfSettings.lsd");
				// Only the exact text "1" ticks the box; a missing node or any other text leaves
				// it unchecked.
				if (xmlDocument.DocumentElement.SelectSingleNode("DetectEyeMovements") != null && xmlDocument.DocumentElement.SelectSingleNode("DetectEyeMovements").InnerText == "1")
				{
					this.chkDetectEyeMovements.Checked = true;
				}
				// SelectedChannels is read without a null check; for example, "EEG F8-F7,EOG"
				// splits into two names, and each list item whose text matches one of them exactly
				// is ticked, while names with no matching item are ignored.
				string[] selectedChannels = xmlDocument.DocumentElement.SelectSingleNode("SelectedChannels").InnerText.Split(new char[]
				{
					','
				});
				foreach (string channel in selectedChannels)
				{
					foreach (ListViewItem listViewItem in this.lstChannels.Items)
					{
						if (channel == listViewItem.Text)
						{
							listViewItem.Checked = true;
						}
					}
				}
				if (xmlDocument.DocumentElement.SelectSingleNode("YThreshold") != null)
				{
					// The text is parsed in the current culture, and a value outside the control's
					// Minimum/Maximum (±32768 here) throws, which aborts the remaining steps.
					this.yThresholdInput.Value = System.Convert.ToDecimal(xmlDocument.DocumentElement.SelectSingleNode("YThreshold").InnerText);
				}
				if (xmlDocument.DocumentElement.SelectSingleNode("XThreshold") != null)
				{
					// ToInt32 accepts only integer text, so a value such as "8.5" throws a
					// FormatException.
					this.xThresholdInput.Value = System.Convert.ToInt32(xmlDocument.DocumentElement.SelectSingleNode("XThreshold").InnerText);
				}
				if (xmlDocument.DocumentElement.SelectSingleNode("X2Threshold") != null)
				{
					this.x2ThresholdInput.Value = System.Convert.ToInt32(xmlDocument.DocumentElement.SelectSingleNode("X2Threshold").InnerText);
				}
				// EyeMoveCount and HalfLife have no null check, so a file without them stops
				// loading here; the count control keeps the default range of 0 to 100.
				this.eyeMoveCountInput.Value = System.Convert.ToInt32(xmlDocument.DocumentElement.SelectSingleNode("EyeMoveCount").InnerText);
				this.halfLifeInput.Value = System.Convert.ToInt32(xmlDocument.DocumentElement.SelectSingleNode("HalfLife").InnerText);
				if (xmlDocument.DocumentElement.SelectSingleNode("TCMP") != null && xmlDocument.DocumentElement.SelectSingleNode("TCMP").InnerText == "1")
				{
					this.chkTCMP.Checked = true;
				}
				this.channelComboBox.Text = xmlDocument.DocumentElement.SelectSingleNode("Channel").InnerText;
				if (xmlDocument.DocumentElement.SelectSingleNode("TossThreshold") != null)
				{
					// SaveSettings writes this decimal in the current culture, so the same culture
					// reads it back.
					this.tossThresholdInput.Value = System.Convert.ToDecimal(xmlDocument.DocumentElement.SelectSingleNode("TossThreshold").InnerText);
				}
				if (xmlDocument.DocumentElement.SelectSingleNode("TossChannel") != null)
				{
					this.tossChannelComboBox.Text = xmlDocument.DocumentElement.SelectSingleNode("TossChannel").InnerText;
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "LucidScribe.EDF.LoadSettings()", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// The XML is built by string concatenation; free-text values go through
		/// SecurityElement.Escape, and each element is looked up by name on load, so element order
		/// does not matter.
		/// </summary>
		private void SaveSettings()
		{
			try
			{
				string selectedChannels = "";
				foreach (ListViewItem listViewItem in this.lstChannels.Items)
				{
					if (listViewItem.Checked)
					{
						// With A and B ticked, the result is "A,B"; a channel name that contains a
						// comma would split into two names on the next load.
						selectedChannels += (selectedChannels == "" ? listViewItem.Text : ("," + listViewItem.Text));
					}
				}
				File.WriteAllText(this.m_strPath + "ImportEdfSettings.lsd", "<LucidScribe><SelectedChannels>" + System.Security.SecurityElement.Escape(selectedChannels) + "</SelectedChannels><DetectEyeMovements>" + (this.chkDetectEyeMovements.Checked ? "1" : "0") + "</DetectEyeMovements><Channel>" + System.Security.SecurityElement.Escape(this.channelComboBox.Text) + "</Channel><YThreshold>" + this.yThresholdInput.Value.ToString() + "</YThreshold><XThreshold>" + this.xThresholdInput.Value.ToString() + "</XThreshold><X2Threshold>" + this.x2ThresholdInput.Value.ToString() + "</X2Threshold><EyeMoveCount>" + this.eyeMoveCountInput.Value.ToString() + "</EyeMoveCount><HalfLife>" + this.halfLifeInput.Value.ToString() + "</HalfLife><TossChannel>" + System.Security.SecurityElement.Escape(this.tossChannelComboBox.Text) + "</TossChannel><TossThreshold>" + this.tossThresholdInput.Value.ToString() + "</TossThreshold><TCMP>" + (this.chkTCMP.Checked ? "1" : "0") + "</TCMP></LucidScribe>");
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "LucidScribe.Import.EDF()", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// SaveSettings catches and shows its own errors, so the dialog still closes with OK after
		/// a failed write.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.SaveSettings();
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "LucidScribe.Import.EDF()", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// The designer sets btnCancel.DialogResult to Cancel, so closing here reports Cancel and
		/// writes nothing.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// components owns the ImageList and the Timer, so disposing it releases both.
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Each decimal literal below is {low, mid, high, flags}: a flags value of -2147483648 sets
		/// the sign bit, making 32768 into -32768, and 131072 is scale 2, so {2,0,0,131072} is
		/// 0.02.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ImportEdfFileForm));
			this.Panel3D1 = new Panel3D();
			this.lstChannels = new ListView();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.columnHeader3 = new ColumnHeader();
			this.Panel3D3 = new Panel3D();
			this.Label7 = new Label();
			this.lstImgTlb = new ImageList(this.components);
			this.tmrLoad = new Timer(this.components);
			this.btnImport = new Button();
			this.btnCancel = new Button();
			this.Panel3D2 = new Panel3D();
			this.txtEntry = new TextBox();
			this.label3 = new Label();
			this.txtResearcher = new TextBox();
			this.label1 = new Label();
			this.txtDatabase = new TextBox();
			this.Label2 = new Label();
			this.Panel3D4 = new Panel3D();
			this.Label5 = new Label();
			this.panel3D5 = new Panel3D();
			this.x2ThresholdInput = new NumericUpDown();
			this.label10 = new Label();
			this.chkTCMP = new CheckBox();
			this.xThresholdInput = new NumericUpDown();
			this.label8 = new Label();
			this.halfLifeInput = new NumericUpDown();
			this.label6 = new Label();
			this.eyeMoveCountInput = new NumericUpDown();
			this.label4 = new Label();
			this.label16 = new Label();
			this.channelComboBox = new ComboBox();
			this.yThresholdInput = new NumericUpDown();
			this.label14 = new Label();
			this.chkDetectEyeMovements = new CheckBox();
			this.panel3D6 = new Panel3D();
			this.label9 = new Label();
			this.label11 = new Label();
			this.tossChannelComboBox = new ComboBox();
			this.tossThresholdInput = new NumericUpDown();
			this.label12 = new Label();
			this.Panel3D1.SuspendLayout();
			this.Panel3D3.SuspendLayout();
			this.Panel3D2.SuspendLayout();
			this.Panel3D4.SuspendLayout();
			this.panel3D5.SuspendLayout();
			this.x2ThresholdInput.BeginInit();
			this.xThresholdInput.BeginInit();
			this.halfLifeInput.BeginInit();
			this.eyeMoveCountInput.BeginInit();
			this.yThresholdInput.BeginInit();
			this.panel3D6.SuspendLayout();
			this.tossThresholdInput.BeginInit();
			base.SuspendLayout();
			this.Panel3D1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.Panel3D1.Controls.Add(this.lstChannels);
			this.Panel3D1.Controls.Add(this.Panel3D3);
			this.Panel3D1.Location = new Point(312, 128);
			this.Panel3D1.Name = "Panel3D1";
			this.Panel3D1.Size = new Size(263, 275);
			this.Panel3D1.TabIndex = 16;
			this.lstChannels.AccessibleName = "Channels";
			this.lstChannels.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.lstChannels.CheckBoxes = true;
			this.lstChannels.Columns.AddRange(new ColumnHeader[]
			{
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3
			});
			this.lstChannels.HeaderStyle = ColumnHeaderStyle.None;
			this.lstChannels.HideSelection = false;
			this.lstChannels.Location = new Point(3, 25);
			this.lstChannels.Name = "lstChannels";
			this.lstChannels.Size = new Size(257, 247);
			this.lstChannels.TabIndex = 12;
			this.lstChannels.UseCompatibleStateImageBehavior = false;
			this.lstChannels.View = View.Details;
			this.columnHeader1.Text = "Signal";
			this.columnHeader1.Width = 66;
			this.columnHeader2.Text = "i";
			this.columnHeader2.Width = 66;
			this.columnHeader3.Text = "Frequency";
			this.Panel3D3.AccessibleName = "Channels";
			this.Panel3D3.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.Panel3D3.BackColor = Color.SteelBlue;
			this.Panel3D3.Controls.Add(this.Label7);
			this.Panel3D3.Location = new Point(0, 0);
			this.Panel3D3.Name = "Panel3D3";
			this.Panel3D3.Size = new Size(263, 24);
			this.Panel3D3.TabIndex = 282;
			this.Label7.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.Label7.BackColor = Color.SteelBlue;
			this.Label7.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Label7.ForeColor = Color.White;
			this.Label7.Location = new Point(7, 3);
			this.Label7.Name = "Label7";
			this.Label7.Size = new Size(253, 19);
			this.Label7.TabIndex = 3;
			this.Label7.Text = "Channels";
			this.Label7.TextAlign = ContentAlignment.MiddleLeft;
			this.lstImgTlb.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("lstImgTlb.ImageStream");
			this.lstImgTlb.TransparentColor = Color.White;
			this.lstImgTlb.Images.SetKeyName(0, "Send.2.bmp");
			this.lstImgTlb.Images.SetKeyName(1, "Send.Cancel.bmp");
			this.lstImgTlb.Images.SetKeyName(2, "Action.Forward.bmp");
			this.tmrLoad.Enabled = true;
			this.btnImport.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnImport.Cursor = Cursors.Default;
			this.btnImport.Font = new Font("Verdana", 10f);
			this.btnImport.ForeColor = Color.MidnightBlue;
			this.btnImport.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnImport.ImageList = this.lstImgTlb;
			this.btnImport.Location = new Point(359, 417);
			this.btnImport.Name = "btnImport";
			this.btnImport.Padding = new Padding(0, 2, 0, 0);
			this.btnImport.Size = new Size(105, 32);
			this.btnImport.TabIndex = 10;
			this.btnImport.Text = "&Import";
			this.btnImport.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.btnImport.UseVisualStyleBackColor = true;
			this.btnImport.Click += new System.EventHandler(this.btnOk_Click);
			this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnCancel.Cursor = Cursors.Default;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Font = new Font("Verdana", 10f);
			this.btnCancel.ForeColor = Color.MidnightBlue;
			this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnCancel.ImageList = this.lstImgTlb;
			this.btnCancel.Location = new Point(470, 417);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Padding = new Padding(0, 2, 0, 0);
			this.btnCancel.Size = new Size(105, 32);
			this.btnCancel.TabIndex = 11;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.btnCancel.UseVisualStyleBackColor = true;
			this.Panel3D2.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.Panel3D2.Controls.Add(this.txtEntry);
			this.Panel3D2.Controls.Add(this.label3);
			this.Panel3D2.Controls.Add(this.txtResearcher);
			this.Panel3D2.Controls.Add(this.label1);
			this.Panel3D2.Controls.Add(this.txtDatabase);
			this.Panel3D2.Controls.Add(this.Label2);
			this.Panel3D2.Controls.Add(this.Panel3D4);
			this.Panel3D2.Location = new Point(12, 12);
			this.Panel3D2.Name = "Panel3D2";
			this.Panel3D2.Size = new Size(563, 110);
			this.Panel3D2.TabIndex = 17;
			this.txtEntry.AccessibleName = "Entry";
			this.txtEntry.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtEntry.Location = new Point(104, 82);
			this.txtEntry.Name = "txtEntry";
			this.txtEntry.Size = new Size(453, 21);
			this.txtEntry.TabIndex = 2;
			this.label3.ForeColor = Color.MidnightBlue;
			this.label3.Location = new Point(8, 81);
			this.label3.Name = "label3";
			this.label3.Size = new Size(90, 21);
			this.label3.TabIndex = 288;
			this.label3.Text = "Entry";
			this.label3.TextAlign = ContentAlignment.MiddleLeft;
			this.txtResearcher.AccessibleName = "Researcher";
			this.txtResearcher.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtResearcher.Location = new Point(104, 55);
			this.txtResearcher.Name = "txtResearcher";
			this.txtResearcher.Size = new Size(453, 21);
			this.txtResearcher.TabIndex = 1;
			this.label1.ForeColor = Color.MidnightBlue;
			this.label1.Location = new Point(8, 54);
			this.label1.Name = "label1";
			this.label1.Size = new Size(90, 21);
			this.label1.TabIndex = 286;
			this.label1.Text = "Subject";
			this.label1.TextAlign = ContentAlignment.MiddleLeft;
			this.txtDatabase.AccessibleName = "Database";
			this.txtDatabase.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtDatabase.Location = new Point(104, 28);
			this.txtDatabase.Name = "txtDatabase";
			this.txtDatabase.Size = new Size(453, 21);
			this.txtDatabase.TabIndex = 0;
			this.Label2.ForeColor = Color.MidnightBlue;
			this.Label2.Location = new Point(8, 27);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(90, 21);
			this.Label2.TabIndex = 284;
			this.Label2.Text = "Database";
			this.Label2.TextAlign = ContentAlignment.MiddleLeft;
			this.Panel3D4.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.Panel3D4.BackColor = Color.SteelBlue;
			this.Panel3D4.Controls.Add(this.Label5);
			this.Panel3D4.Location = new Point(0, 0);
			this.Panel3D4.Name = "Panel3D4";
			this.Panel3D4.Size = new Size(563, 24);
			this.Panel3D4.TabIndex = 282;
			this.Label5.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.Label5.BackColor = Color.SteelBlue;
			this.Label5.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Label5.ForeColor = Color.White;
			this.Label5.Location = new Point(7, 3);
			this.Label5.Name = "Label5";
			this.Label5.Size = new Size(553, 19);
			this.Label5.TabIndex = 3;
			this.Label5.Text = "Import Details";
			this.Label5.TextAlign = ContentAlignment.MiddleLeft;
			this.panel3D5.AccessibleName = "Detect Eye Movements";
			this.panel3D5.Controls.Add(this.tossThresholdInput);
			this.panel3D5.Controls.Add(this.label12);
			this.panel3D5.Controls.Add(this.label11);
			this.panel3D5.Controls.Add(this.tossChannelComboBox);
			this.panel3D5.Controls.Add(this.x2ThresholdInput);
			this.panel3D5.Controls.Add(this.label10);
			this.panel3D5.Controls.Add(this.chkTCMP);
			this.panel3D5.Controls.Add(this.xThresholdInput);
			this.panel3D5.Controls.Add(this.label8);
			this.panel3D5.Controls.Add(this.halfLifeInput);
			this.panel3D5.Controls.Add(this.label6);
			this.panel3D5.Controls.Add(this.eyeMoveCountInput);
			this.panel3D5.Controls.Add(this.label4);
			this.panel3D5.Controls.Add(this.label16);
			this.panel3D5.Controls.Add(this.channelComboBox);
			this.panel3D5.Controls.Add(this.yThresholdInput);
			this.panel3D5.Controls.Add(this.label14);
			this.panel3D5.Controls.Add(this.chkDetectEyeMovements);
			this.panel3D5.Controls.Add(this.panel3D6);
			this.panel3D5.Location = new Point(12, 128);
			this.panel3D5.Name = "panel3D5";
			this.panel3D5.Size = new Size(294, 275);
			this.panel3D5.TabIndex = 303;
			this.x2ThresholdInput.AccessibleName = "X Down Threshold";
			this.x2ThresholdInput.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.x2ThresholdInput.Location = new Point(142, 138);
			this.x2ThresholdInput.Maximum = new decimal(new int[]
			{
				32768,
				0,
				0,
				0
			});
			this.x2ThresholdInput.Minimum = new decimal(new int[]
			{
				32768,
				0,
				0,
				-2147483648
			});
			this.x2ThresholdInput.Name = "x2ThresholdInput";
			this.x2ThresholdInput.Size = new Size(146, 21);
			this.x2ThresholdInput.TabIndex = 7;
			this.x2ThresholdInput.Value = new decimal(new int[]
			{
				8,
				0,
				0,
				0
			});
			this.label10.ForeColor = Color.MidnightBlue;
			this.label10.Location = new Point(27, 138);
			this.label10.Name = "label10";
			this.label10.Size = new Size(130, 21);
			this.label10.TabIndex = 316;
			this.label10.Text = "X Down Threshold";
			this.label10.TextAlign = ContentAlignment.MiddleLeft;
			this.chkTCMP.AccessibleName = "Detect Morse Code Signals";
			this.chkTCMP.Enabled = false;
			this.chkTCMP.Location = new Point(10, 270);
			this.chkTCMP.Name = "chkTCMP";
			this.chkTCMP.Size = new Size(215, 22);
			this.chkTCMP.TabIndex = 10;
			this.chkTCMP.Text = "Detect Morse Code Signals";
			this.chkTCMP.UseVisualStyleBackColor = true;
			this.chkTCMP.Visible = false;
			this.xThresholdInput.AccessibleName = "X Up Threshold";
			this.xThresholdInput.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.xThresholdInput.Location = new Point(142, 111);
			this.xThresholdInput.Maximum = new decimal(new int[]
			{
				32768,
				0,
				0,
				0
			});
			this.xThresholdInput.Minimum = new decimal(new int[]
			{
				32768,
				0,
				0,
				-2147483648
			});
			this.xThresholdInput.Name = "xThresholdInput";
			this.xThresholdInput.Size = new Size(146, 21);
			this.xThresholdInput.TabIndex = 6;
			this.xThresholdInput.Value = new decimal(new int[]
			{
				8,
				0,
				0,
				0
			});
			this.label8.ForeColor = Color.MidnightBlue;
			this.label8.Location = new Point(27, 111);
			this.label8.Name = "label8";
			this.label8.Size = new Size(130, 21);
			this.label8.TabIndex = 314;
			this.label8.Text = "X Up Threshold";
			this.label8.TextAlign = ContentAlignment.MiddleLeft;
			this.halfLifeInput.AccessibleName = "Half Life";
			this.halfLifeInput.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.halfLifeInput.Location = new Point(142, 192);
			this.halfLifeInput.Maximum = new decimal(new int[]
			{
				1048576,
				0,
				0,
				0
			});
			this.halfLifeInput.Name = "halfLifeInput";
			this.halfLifeInput.Size = new Size(146, 21);
			this.halfLifeInput.TabIndex = 9;
			this.halfLifeInput.Value = new decimal(new int[]
			{
				1024,
				0,
				0,
				0
			});
			this.label6.ForeColor = Color.MidnightBlue;
			this.label6.Location = new Point(27, 192);
			this.label6.Name = "label6";
			this.label6.Size = new Size(109, 21);
			this.label6.TabIndex = 312;
			this.label6.Text = "Half Life";
			this.label6.TextAlign = ContentAlignment.MiddleLeft;
			this.eyeMoveCountInput.AccessibleName = "Eye Move Count";
			this.eyeMoveCountInput.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.eyeMoveCountInput.Location = new Point(142, 165);
			this.eyeMoveCountInput.Name = "eyeMoveCountInput";
			this.eyeMoveCountInput.Size = new Size(146, 21);
			this.eyeMoveCountInput.TabIndex = 8;
			this.eyeMoveCountInput.Value = new decimal(new int[]
			{
				4,
				0,
				0,
				0
			});
			this.label4.ForeColor = Color.MidnightBlue;
			this.label4.Location = new Point(27, 165);
			this.label4.Name = "label4";
			this.label4.Size = new Size(109, 21);
			this.label4.TabIndex = 310;
			this.label4.Text = "Count";
			this.label4.TextAlign = ContentAlignment.MiddleLeft;
			this.label16.ForeColor = Color.MidnightBlue;
			this.label16.Location = new Point(27, 57);
			this.label16.Name = "label16";
			this.label16.Size = new Size(87, 21);
			this.label16.TabIndex = 308;
			this.label16.Text = "Channel";
			this.label16.TextAlign = ContentAlignment.MiddleLeft;
			this.channelComboBox.AccessibleName = "Channel";
			this.channelComboBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.channelComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.channelComboBox.FormattingEnabled = true;
			this.channelComboBox.Location = new Point(142, 57);
			this.channelComboBox.Name = "channelComboBox";
			this.channelComboBox.Size = new Size(146, 21);
			this.channelComboBox.TabIndex = 4;
			this.yThresholdInput.AccessibleName = "Y Threshold";
			this.yThresholdInput.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.yThresholdInput.DecimalPlaces = 5;
			this.yThresholdInput.Location = new Point(142, 84);
			this.yThresholdInput.Maximum = new decimal(new int[]
			{
				32768,
				0,
				0,
				0
			});
			this.yThresholdInput.Minimum = new decimal(new int[]
			{
				32768,
				0,
				0,
				-2147483648
			});
			this.yThresholdInput.Name = "yThresholdInput";
			this.yThresholdInput.Size = new Size(146, 21);
			this.yThresholdInput.TabIndex = 5;
			this.yThresholdInput.Value = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
			this.label14.ForeColor = Color.MidnightBlue;
			this.label14.Location = new Point(27, 84);
			this.label14.Name = "label14";
			this.label14.Size = new Size(130, 21);
			this.label14.TabIndex = 304;
			this.label14.Text = "Y Threshold";
			this.label14.TextAlign = ContentAlignment.MiddleLeft;
			this.chkDetectEyeMovements.Location = new Point(11, 31);
			this.chkDetectEyeMovements.Name = "chkDetectEyeMovements";
			this.chkDetectEyeMovements.Size = new Size(215, 22);
			this.chkDetectEyeMovements.TabIndex = 3;
			this.chkDetectEyeMovements.Text = "Detect Eye Movements";
			this.chkDetectEyeMovements.UseVisualStyleBackColor = true;
			this.panel3D6.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.panel3D6.BackColor = Color.SteelBlue;
			this.panel3D6.Controls.Add(this.label9);
			this.panel3D6.Location = new Point(0, 0);
			this.panel3D6.Name = "panel3D6";
			this.panel3D6.Size = new Size(294, 24);
			this.panel3D6.TabIndex = 282;
			this.label9.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.label9.BackColor = Color.SteelBlue;
			this.label9.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label9.ForeColor = Color.White;
			this.label9.Location = new Point(7, 3);
			this.label9.Name = "label9";
			this.label9.Size = new Size(284, 19);
			this.label9.TabIndex = 3;
			this.label9.Text = "Annotation Details";
			this.label9.TextAlign = ContentAlignment.MiddleLeft;
			this.label11.ForeColor = Color.MidnightBlue;
			this.label11.Location = new Point(27, 219);
			this.label11.Name = "label11";
			this.label11.Size = new Size(109, 21);
			this.label11.TabIndex = 318;
			this.label11.Text = "Toss Channel";
			this.label11.TextAlign = ContentAlignment.MiddleLeft;
			this.tossChannelComboBox.AccessibleName = "Toss Channel";
			this.tossChannelComboBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.tossChannelComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tossChannelComboBox.FormattingEnabled = true;
			this.tossChannelComboBox.Location = new Point(142, 219);
			this.tossChannelComboBox.Name = "tossChannelComboBox";
			this.tossChannelComboBox.Size = new Size(146, 21);
			this.tossChannelComboBox.TabIndex = 10;
			this.tossThresholdInput.AccessibleName = "Toss Threshold";
			this.tossThresholdInput.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.tossThresholdInput.DecimalPlaces = 5;
			this.tossThresholdInput.Location = new Point(142, 246);
			this.tossThresholdInput.Maximum = new decimal(new int[]
			{
				32768,
				0,
				0,
				0
			});
			this.tossThresholdInput.Minimum = new decimal(new int[]
			{
				32768,
				0,
				0,
				-2147483648
			});
			this.tossThresholdInput.Name = "tossThresholdInput";
			this.tossThresholdInput.Size = new Size(146, 21);
			this.tossThresholdInput.TabIndex = 11;
			this.tossThresholdInput.Value = new decimal(new int[]
			{
				2,
				0,
				0,
				131072
			});
			this.label12.ForeColor = Color.MidnightBlue;
			this.label12.Location = new Point(27, 246);
			this.label12.Name = "label12";
			this.label12.Size = new Size(130, 21);
			this.label12.TabIndex = 320;
			this.label12.Text = "Toss Threshold";
			this.label12.TextAlign = ContentAlignment.MiddleLeft;
			base.AutoScaleDimensions = new SizeF(7f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.LightSteelBlue;
			base.ClientSize = new Size(584, 461);
			base.Controls.Add(this.panel3D5);
			base.Controls.Add(this.Panel3D2);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnImport);
			base.Controls.Add(this.Panel3D1);
			this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ForeColor = Color.MidnightBlue;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			this.MinimumSize = new Size(600, 500);
			base.Name = "ImportEdfFileForm";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Import EDF File";
			this.Panel3D1.ResumeLayout(false);
			this.Panel3D3.ResumeLayout(false);
			this.Panel3D2.ResumeLayout(false);
			this.Panel3D2.PerformLayout();
			this.Panel3D4.ResumeLayout(false);
			this.panel3D5.ResumeLayout(false);
			this.x2ThresholdInput.EndInit();
			this.xThresholdInput.EndInit();
			this.halfLifeInput.EndInit();
			this.eyeMoveCountInput.EndInit();
			this.yThresholdInput.EndInit();
			this.panel3D6.ResumeLayout(false);
			this.tossThresholdInput.EndInit();
			base.ResumeLayout(false);
		}
	}
}
