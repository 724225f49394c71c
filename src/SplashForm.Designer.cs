namespace zenrelio.LucidScribe
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    [DesignerGenerated]
    public class SplashForm : Form
    {
        [DllImport("kernel32", EntryPoint="FindFirstFileA", CharSet=CharSet.Ansi, ExactSpelling=true, SetLastError=true)]
        public static extern int FindFirstFile(string lpFileName, ref WIN32_FIND_DATA lpFindFileData);
        [DllImport("kernel32", EntryPoint="FindClose", CharSet=CharSet.Ansi, ExactSpelling=true, SetLastError=true)]
        public static extern int FindClose(int hFindFile);
        private IContainer components;
        internal Timer tmrLoad;
        private string m_strPath = (Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\zenrelio\Lucid Scribe\");
        private MainForm m_formMain;
        private int m_intTicks;
        internal Chart graph;
        private PerformanceCounter m_objCPUCounter;
        internal Timer tmrCPU;

        public SplashForm()
        {
            this.InitializeComponent();
            this.Load += new EventHandler(this.SplashForm_Load);
            this.tmrCPU.Enabled = false;
            this.m_objCPUCounter = new PerformanceCounter();
            this.m_objCPUCounter.CategoryName = "Processor";
            this.m_objCPUCounter.CounterName = "% Processor Time";
            this.m_objCPUCounter.InstanceName = "_Total";
            this.AddWhite();
            this.AddChannel("CPU");
            this.AddChannel("MEM");
            this.AddChannel("CPU1");
            this.AddChannel("CPU2");
            this.AddChannel("CPU3");
            this.WriteLucidScribe();
            this.graph.ChartAreas[0].RecalculateAxesScale();
            this.tmrCPU.Enabled = true;
        }

        private void AddChannel(string Channel)
        {
            this.graph.Series.Add(Channel).ChartType = SeriesChartType.Spline;
            for (int intPoint = 2; intPoint <= 100; intPoint++)
            {
                this.graph.Series[Channel].Points.Add(0.0);
            }
        }

        private void AddWhite()
        {
            Series series = this.graph.Series.Add("White");
            series.ChartType = SeriesChartType.Spline;
            series.Color = Color.Transparent;
            this.graph.Series["White"].Points.Add(900.0);
        }

        private void SplashForm_Load(object sender, EventArgs e)
        {
            var path = new System.Drawing.Drawing2D.GraphicsPath();
            int intWave = 20;
            for (int intX = 0; intX < 640; intX += 20)
            {
                PointF pntStart = new PointF(intX, 0f);
                PointF pntMiddle = new PointF(intX + (intWave / 2), 11f);
                PointF pntEnd = new PointF(intX + intWave, 0f);
                path.AddCurve(new PointF[] { pntStart, pntMiddle, pntEnd }, 0.95f);
                path.AddLine(pntEnd, new PointF(intX + 20, 0f));
            }
            for (int intY = 10; intY < 450; intY += 20)
            {
                PointF pntStart = new PointF(640f, intY);
                PointF pntMiddle = new PointF(630f, intY + (intWave / 2));
                PointF pntEnd = new PointF(640f, intY + intWave);
                path.AddCurve(new PointF[] { pntStart, pntMiddle, pntEnd }, 0.95f);
            }
            for (int intX = 640; intX >= 0; intX -= 20)
            {
                PointF pntStart = new PointF(intX, 460f);
                PointF pntMiddle = new PointF(intX - (intWave / 2), 450f);
                PointF pntEnd = new PointF(intX - intWave, 460f);
                path.AddCurve(new PointF[] { pntStart, pntMiddle, pntEnd }, 0.95f);
            }
            for (int intY = 450; intY > 10; intY -= 20)
            {
                PointF pntStart = new PointF(0f, intY);
                PointF pntMiddle = new PointF(10f, intY - (intWave / 2));
                PointF pntEnd = new PointF(0f, intY - intWave);
                path.AddCurve(new PointF[] { pntStart, pntMiddle, pntEnd }, 0.95f);
            }
            this.Region = new Region(path);
            this.Left = (Screen.PrimaryScreen.Bounds.Width / 2) - (this.Width / 2);
            this.Top = (Screen.PrimaryScreen.Bounds.Height / 2) - (this.Height / 2);
        }

        private void CheckFolders()
        {
            string path = null;

            try
            {
                path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\zenrelio";
                if (!Directory.Exists(path)) { Directory.CreateDirectory(path); }

                path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\zenrelio\Lucid Scribe";
                if (!Directory.Exists(path)) { Directory.CreateDirectory(path); }

                path = this.m_strPath + "Days";
                if (!Directory.Exists(path)) { Directory.CreateDirectory(path); }

                path = this.m_strPath + "Plugins";
                if (!Directory.Exists(path)) { Directory.CreateDirectory(path); }

                path = this.m_strPath + "Plugouts";
                if (!Directory.Exists(path)) { Directory.CreateDirectory(path); }

                path = this.m_strPath + "Playlists";
                if (!Directory.Exists(path)) { Directory.CreateDirectory(path); }

                path = this.m_strPath + "Playlists\\Temp";
                if (!Directory.Exists(path)) { Directory.CreateDirectory(path); }

                path = this.m_strPath + "Databases";
                if (!Directory.Exists(path)) { Directory.CreateDirectory(path); }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "LucidScribe.Splash.LoadFolders()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Application.Exit();
            }
        }

        private void tmrLoad_Tick(object sender, EventArgs e)
        {
            this.tmrLoad.Enabled = false;

            try
            {
                Application.DoEvents();
                this.CheckFolders();
                Application.DoEvents();
                System.Threading.Thread.Sleep(128);
                Application.DoEvents();

                this.m_formMain = new MainForm();             
            }
            catch (Exception exception)
            {
                if (exception.Message.Contains("80040154"))
                {
                    if (MessageBox.Show(
                        "Lucid Scribe requires Windows Media Player, which can be downloaded for free from Microsoft. Would you like to download it now?",
                        "Lightened Dream",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            Process.Start("http://windows.microsoft.com/en-us/windows/download-windows-media-player");
                        }
                        catch (Exception downloadException)
                        {
                            MessageBox.Show(downloadException.Message, "Lucid Scribe.MediaPlayer.Download()", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(exception.Message, "LucidScribe.Splash.LoadGraph()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                Application.Exit();
            }
        }

        public void TransferCommandLine(string CommandLine)
        {
            this.m_formMain.TransferCommandLine(CommandLine);
        }

        public void TransferFocus()
        {
            this.m_formMain.TransferFocus();
        }

        private void tmrCPU_Tick(object sender, EventArgs e)
        {
            this.tmrCPU.Enabled = false;
            this.UpdateChannel("CPU", 0);
            this.UpdateChannel("MEM", 0);
            this.UpdateChannel("CPU1", 0);
            this.UpdateChannel("CPU2", 0);
            this.UpdateChannel("CPU3", 0);
            Application.DoEvents();
            this.m_intTicks++;
            if (this.m_intTicks > 32 && this.m_formMain != null && this.m_formMain.Loaded)
            {
                if (this.Opacity != 0.6)
                {
                    this.Opacity = 0.6;
                    this.m_formMain.Show();
                    this.m_formMain.LoadImport();
                    this.m_intTicks -= 20;
                }
                else
                {
                    this.Hide();
                    this.tmrCPU.Enabled = false;
                    return;
                }
            }
            this.tmrCPU.Enabled = true;
        }

        private void UpdateChannel(string Channel, int Value)
        {
            this.graph.Series[Channel].Points.Add(Value);
            this.graph.Series[Channel].Points.Remove(this.graph.Series[Channel].Points[0]);
        }

        private void WriteLucidScribe()
        {
            this.UpdateChannels(600);
            this.UpdateChannels(600);
            this.UpdateChannels(600);
            this.UpdateChannels(100);
            this.UpdateChannels(100);
            this.UpdateChannels(100);
            this.UpdateChannels(100);
            this.UpdateChannels(100);
            this.UpdateChannels(100);
            this.SpaceOutChannels();
            this.SpaceOutChannels();
            this.SpaceOutChannels();
            this.SpaceOutChannels();
            this.UpdateChannels(300);
            this.UpdateChannels(300);
            this.UpdateChannels(300);
            this.UpdateChannels(100);
            this.UpdateChannels(100);
            this.UpdateChannels(100);
            this.UpdateChannels(100);
            this.UpdateChannels(100);
            this.UpdateChannels(100);
            this.UpdateChannels(300);
            this.UpdateChannels(300);
            this.UpdateChannels(300);
            this.SpaceOutChannels();
            this.SpaceOutChannels();
            this.SpaceOutChannels();
            this.SpaceOutChannels();
            this.UpdateChannels(300);
            this.UpdateChannels(300);
            this.UpdateChannels(300);
            this.UpdateTopChannels(300);
            this.UpdateBottomChannels(100);
            this.UpdateTopChannels(300);
            this.UpdateBottomChannels(100);
            this.UpdateTopChannels(300);
            this.UpdateBottomChannels(100);
            this.UpdateTopChannels(300);
            this.UpdateBottomChannels(100);
            this.UpdateTopChannels(300);
            this.UpdateBottomChannels(100);
            this.UpdateTopChannels(300);
            this.UpdateBottomChannels(100);
            this.UpdateTopChannels(300);
            this.UpdateBottomChannels(100);
            this.UpdateTopChannelsExact(300);
            this.UpdateBottomChannels(0);
            this.UpdateTopChannelsExact(300);
            this.UpdateBottomChannels(0);
            this.UpdateTopChannelsExact(300);
            this.UpdateBottomChannels(0);
            this.UpdateTopChannelsExact(390);
            this.UpdateBottomChannels(300);
            this.UpdateTopChannelsExact(390);
            this.UpdateBottomChannels(300);
            this.UpdateTopChannelsExact(390);
            this.UpdateBottomChannels(300);
            this.SpaceOutChannels();
            this.SpaceOutChannels();
            this.SpaceOutChannels();
            this.SpaceOutChannels();
            this.UpdateChannels(300);
            this.UpdateChannels(300);
            this.UpdateChannels(300);
            this.UpdateTopChannels(300);
            this.UpdateBottomChannels(100);
            this.UpdateTopChannels(300);
            this.UpdateBottomChannels(100);
            this.UpdateTopChannels(300);
            this.UpdateBottomChannels(100);
            this.UpdateTopChannels(300);
            this.UpdateBottomChannels(100);
            this.UpdateTopChannels(300);
            this.UpdateBottomChannels(100);
            this.UpdateTopChannels(300);
            this.UpdateBottomChannels(100);
            this.UpdateTopChannels(300);
            this.UpdateBottomChannels(100);
            this.UpdateChannels(600);
            this.UpdateChannels(600);
            this.UpdateChannels(600);
            this.SpaceOutChannels();
            this.SpaceOutChannels();
            this.SpaceOutChannels();
            this.SpaceOutChannels();
        }

        private void UpdateChannels(int Value)
        {
            this.UpdateChannel("CPU", Value);
            this.UpdateChannel("MEM", 0);
            this.UpdateChannel("CPU1", Value - (int)Conversion.Int(VBMath.Rnd() * 40f));
            this.UpdateChannel("CPU2", Value + (int)Conversion.Int(VBMath.Rnd() * 40f));
            this.UpdateChannel("CPU3", Value + (int)Conversion.Int(VBMath.Rnd() * 40f));
        }

        private void UpdateChannelsExact(int Value)
        {
            this.UpdateChannel("CPU", Value);
            this.UpdateChannel("MEM", 0);
            this.UpdateChannel("CPU1", Value);
            this.UpdateChannel("CPU2", Value);
            this.UpdateChannel("CPU3", Value);
        }

        private void UpdateTopChannels(int Value)
        {
            this.UpdateChannel("CPU", Value);
            this.UpdateChannel("MEM", 0);
            this.UpdateChannel("CPU1", Value - 20);
        }

        private void UpdateTopChannelsExact(int Value)
        {
            this.UpdateChannel("CPU", Value);
            this.UpdateChannel("MEM", 0);
            this.UpdateChannel("CPU1", Value);
        }

        private void UpdateBottomChannels(int Value)
        {
            this.UpdateChannel("CPU2", Value);
            if (Value == 0)
            {
                this.UpdateChannel("CPU3", 0);
            }
            else
            {
                this.UpdateChannel("CPU3", Value + 20);
            }
        }

        private void SpaceOutChannels()
        {
            this.UpdateChannel("CPU", 0);
            this.UpdateChannel("MEM", 0);
            this.UpdateChannel("CPU1", 0);
            this.UpdateChannel("CPU2", 0);
            this.UpdateChannel("CPU3", 0);
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
            var area = new ChartArea();
            var label = new CustomLabel();
            var label2 = new CustomLabel();
            var title = new Title();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashForm));
            this.tmrLoad = new Timer(this.components);
            this.graph = new Chart();
            this.tmrCPU = new Timer(this.components);
            ((ISupportInitialize) this.graph).BeginInit();
            this.SuspendLayout();
            this.tmrLoad.Enabled = true;
            this.tmrLoad.Interval = 10;
            this.tmrLoad.Tick += new EventHandler(this.tmrLoad_Tick);
            area.Area3DStyle.Inclination = 10;
            area.Area3DStyle.LightStyle = LightStyle.Realistic;
            area.Area3DStyle.PointDepth = 200;
            area.Area3DStyle.PointGapDepth = 0;
            area.Area3DStyle.Rotation = 10;
            area.Area3DStyle.WallWidth = 0;
            area.AxisX.Enabled = AxisEnabled.False;
            area.AxisX.Interval = 3.0;
            area.AxisX.IsLabelAutoFit = false;
            area.AxisX.LabelStyle.Enabled = false;
            area.AxisX.LabelStyle.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            area.AxisX.LabelStyle.Interval = 15.0;
            area.AxisX.LineColor = Color.LightSteelBlue;
            area.AxisX.MajorGrid.Enabled = false;
            area.AxisX.MajorGrid.Interval = 6.0;
            area.AxisX.MajorGrid.LineColor = Color.LightSteelBlue;
            area.AxisX.MajorTickMark.Enabled = false;
            area.AxisX.MajorTickMark.Interval = 15.0;
            area.AxisX.MajorTickMark.LineColor = Color.SteelBlue;
            area.AxisX.MinorGrid.LineColor = Color.LightSteelBlue;
            area.AxisX.MinorTickMark.LineColor = Color.LightSteelBlue;
            area.AxisX.ScaleBreakStyle.LineColor = Color.LightSteelBlue;
            label.Text = "x";
            label2.Text = "x";
            area.AxisX2.CustomLabels.Add(label);
            area.AxisX2.CustomLabels.Add(label2);
            area.AxisX2.Enabled = AxisEnabled.False;
            area.AxisX2.MajorGrid.LineColor = Color.LightSteelBlue;
            area.AxisY.Enabled = AxisEnabled.False;
            area.AxisY.IsLabelAutoFit = false;
            area.AxisY.LabelStyle.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            area.AxisY.LineColor = Color.LightSteelBlue;
            area.AxisY.MajorGrid.LineColor = Color.LightSteelBlue;
            area.AxisY.MajorTickMark.LineColor = Color.SteelBlue;
            area.AxisY.MinorGrid.LineColor = Color.LightSteelBlue;
            area.AxisY.MinorTickMark.LineColor = Color.LightSteelBlue;
            area.AxisY.ScaleBreakStyle.LineColor = Color.LightSteelBlue;
            area.AxisY2.Enabled = AxisEnabled.False;
            area.BackColor = Color.White;
            area.BackImageTransparentColor = Color.White;
            area.BackSecondaryColor = Color.White;
            area.BorderColor = Color.White;
            area.InnerPlotPosition.Auto = false;
            area.InnerPlotPosition.Height = 100f;
            area.InnerPlotPosition.Width = 100f;
            area.Name = "ChartArea1";
            area.Position.Auto = false;
            area.Position.Height = 100f;
            area.Position.Width = 100f;
            area.ShadowColor = Color.FromArgb(0, 0, 0, 0);
            this.graph.ChartAreas.Add(area);
            this.graph.Location = new Point(0, 0);
            this.graph.Name = "graph";
            this.graph.Size = new Size(640, 380);
            this.graph.TabIndex = 6;
            title.Name = "Title1";
            this.graph.Titles.Add(title);
            this.tmrCPU.Enabled = true;
            this.tmrCPU.Tick += new EventHandler(this.tmrCPU_Tick);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(640, 480);
            this.Controls.Add(this.graph);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon) (resources.GetObject("$this.Icon")));
            this.Name = "SplashForm";
            this.Opacity = 0.8;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Lucid Scribe";
            ((ISupportInitialize) this.graph).EndInit();
            this.ResumeLayout(false);
        }

        public struct FILETIME
        {
            public int dwLowDateTime;
            public int dwHighDateTime;
        }

        public struct WIN32_FIND_DATA
        {
            public int dwFileAttributes;
            public SplashForm.FILETIME ftCreationTime;
            public SplashForm.FILETIME ftLastAccessTime;
            public SplashForm.FILETIME ftLastWriteTime;
            public uint nFileSizeHigh;
            public uint nFileSizeLow;
            public uint dwReserved0;
            public uint dwReserved1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst=260)]
            [VBFixedString(260)]
            public string cFileName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst=14)]
            [VBFixedString(14)]
            public string cAlternate;
        }
    }
}
