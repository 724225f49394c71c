using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace zenrelio.LucidScribe
{
    public partial class MainForm : Form
    {
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            var ChartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            this.icoSysTray = new System.Windows.Forms.NotifyIcon(this.components);
            this.mnuTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuTrayOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTrayAnimateIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrayOverclock = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrayOverclock1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrayOverclock2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrayOverclock5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrayOverclock10 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrayOverclock20 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrayOverclock50 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrayOverclock100 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrayOverclock200 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrayOverclock500 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrayOverclock1000 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTrayExit = new System.Windows.Forms.ToolStripMenuItem();
            this.lstImgWindows = new System.Windows.Forms.ImageList(components);
            this.lstImgTrv = new System.Windows.Forms.ImageList(components);
            this.trvProjects = new System.Windows.Forms.TreeView();
            this.mnuTrv = new System.Windows.Forms.ContextMenuStrip(components);
            this.mnuTrvNewPlaylist = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrvSetAsDefaultPlaylist = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrvDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrvReplay = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrvImport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrvImportHypnogram = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrvExportTo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrvExportToGIF = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrvExportToFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrvExportToVideo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrvExportToLSDBase = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTrvExplorer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileImport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileImportLucidScribe = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileImportEDF = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportLucidTrainerData = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileImportSingularityExperience = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileExport = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.minimizeToTaskbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPlugins = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPlugouts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPlaylists = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDatabases = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToolsOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToolTether = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToolConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToolStream = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuHelpRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpSupport = new System.Windows.Forms.ToolStripMenuItem();
            this.TestAnthemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrLoad = new System.Windows.Forms.Timer(this.components);
            this.tmrSystray = new System.Windows.Forms.Timer(this.components);
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolCurrent = new System.Windows.Forms.ToolStripButton();
            this.toolLogs = new System.Windows.Forms.ToolStripButton();
            this.toolPlugins = new System.Windows.Forms.ToolStripButton();
            this.toolPlugouts = new System.Windows.Forms.ToolStripButton();
            this.toolPlaylists = new System.Windows.Forms.ToolStripButton();
            this.toolDatabases = new System.Windows.Forms.ToolStripButton();
            this.pnlPlugins = new zenrelio.Controls.Panel3D();
            this.Panel3D5 = new zenrelio.Controls.Panel3D();
            this.Panel3D6 = new zenrelio.Controls.Panel3D();
            this.Label4 = new System.Windows.Forms.Label();
            this.SplitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnlContainer = new System.Windows.Forms.Panel();
            this.tmrUpdate = new System.Windows.Forms.Timer(this.components);
            this.graph = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.mnuImportInspecData = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTray.SuspendLayout();
            this.mnuTrv.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pnlPlugins.SuspendLayout();
            this.Panel3D5.SuspendLayout();
            this.Panel3D6.SuspendLayout();
            ((ISupportInitialize)this.SplitContainer1).BeginInit();
            this.SplitContainer1.Panel1.SuspendLayout();
            this.SplitContainer1.Panel2.SuspendLayout();
            this.SplitContainer1.SuspendLayout();
            ((ISupportInitialize)this.graph).BeginInit();
            this.SuspendLayout();
            // 
            // icoSysTray
            // 
            this.icoSysTray.ContextMenuStrip = this.mnuTray;
            this.icoSysTray.Icon = (System.Drawing.Icon)resources.GetObject("icoSysTray.Icon");
            this.icoSysTray.Text = "Lucid Scribe";
            this.icoSysTray.Visible = true;
            this.icoSysTray.DoubleClick += new System.EventHandler(this.icoSysTray_DoubleClick);
            // 
            // mnuTray
            // 
            this.mnuTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuTrayOpen, this.ToolStripMenuItem1, this.mnuTrayAnimateIcon, this.mnuTrayOverclock, this.toolStripMenuItem5, this.mnuTrayExit });
            this.mnuTray.Name = "mnuTrv";
            this.mnuTray.Size = new System.Drawing.Size(146, 104);
            // 'mnuTrayOpen
            // 
            this.mnuTrayOpen.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Bold);
            this.mnuTrayOpen.Image = (System.Drawing.Image)resources.GetObject("mnuTrayOpen.Image");
            this.mnuTrayOpen.Name = "mnuTrayOpen";
            this.mnuTrayOpen.Size = new System.Drawing.Size(145, 22);
            this.mnuTrayOpen.Text = "&Open";
            this.mnuTrayOpen.Click += new System.EventHandler(this.mnuTrayOpen_Click);
            // 'ToolStripMenuItem1
            // 
            this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
            this.ToolStripMenuItem1.Size = new System.Drawing.Size(142, 6);
            // 'mnuTrayAnimateIcon
            // 
            this.mnuTrayAnimateIcon.Checked = true;
            this.mnuTrayAnimateIcon.CheckOnClick = true;
            this.mnuTrayAnimateIcon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTrayAnimateIcon.Name = "mnuTrayAnimateIcon";
            this.mnuTrayAnimateIcon.Size = new System.Drawing.Size(145, 22);
            this.mnuTrayAnimateIcon.Text = "Animate Icon";
            this.mnuTrayAnimateIcon.CheckedChanged += new System.EventHandler(this.mnuTrayAnimateIcon_CheckedChanged);
            // 'mnuTrayOverclock
            // 
            this.mnuTrayOverclock.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuTrayOverclock1, this.mnuTrayOverclock2, this.mnuTrayOverclock5, this.mnuTrayOverclock10, this.mnuTrayOverclock20, this.mnuTrayOverclock50, this.mnuTrayOverclock100, this.mnuTrayOverclock200, this.mnuTrayOverclock500, this.mnuTrayOverclock1000 });
            this.mnuTrayOverclock.Name = "mnuTrayOverclock";
            this.mnuTrayOverclock.Size = new System.Drawing.Size(145, 22);
            this.mnuTrayOverclock.Text = "Overclock";
            this.mnuTrayOverclock.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnuTrayOverclock_DropDownItemClicked);
            // 'mnuTrayOverclock1
            // 
            this.mnuTrayOverclock1.CheckOnClick = true;
            this.mnuTrayOverclock1.Name = "mnuTrayOverclock1";
            this.mnuTrayOverclock1.Size = new System.Drawing.Size(149, 22);
            this.mnuTrayOverclock1.Tag = "1";
            this.mnuTrayOverclock1.Text = "1 (Fastest)";
            this.mnuTrayOverclock1.CheckedChanged += new System.EventHandler(this.mnuTrayOverclock_CheckedChanged);
            // 'mnuTrayOverclock2
            // 
            this.mnuTrayOverclock2.CheckOnClick = true;
            this.mnuTrayOverclock2.Name = "mnuTrayOverclock2";
            this.mnuTrayOverclock2.Size = new System.Drawing.Size(149, 22);
            this.mnuTrayOverclock2.Tag = "2";
            this.mnuTrayOverclock2.Text = "2";
            this.mnuTrayOverclock2.CheckedChanged += new System.EventHandler(this.mnuTrayOverclock_CheckedChanged);
            // 'mnuTrayOverclock5
            // 
            this.mnuTrayOverclock5.CheckOnClick = true;
            this.mnuTrayOverclock5.Name = "mnuTrayOverclock5";
            this.mnuTrayOverclock5.Size = new System.Drawing.Size(149, 22);
            this.mnuTrayOverclock5.Tag = "5";
            this.mnuTrayOverclock5.Text = "5";
            this.mnuTrayOverclock5.CheckedChanged += new System.EventHandler(this.mnuTrayOverclock_CheckedChanged);
            // 'mnuTrayOverclock10
            // 
            this.mnuTrayOverclock10.CheckOnClick = true;
            this.mnuTrayOverclock10.Name = "mnuTrayOverclock10";
            this.mnuTrayOverclock10.Size = new System.Drawing.Size(149, 22);
            this.mnuTrayOverclock10.Tag = "10";
            this.mnuTrayOverclock10.Text = "10";
            this.mnuTrayOverclock10.CheckedChanged += new System.EventHandler(this.mnuTrayOverclock_CheckedChanged);
            // 'mnuTrayOverclock20
            // 
            this.mnuTrayOverclock20.CheckOnClick = true;
            this.mnuTrayOverclock20.Name = "mnuTrayOverclock20";
            this.mnuTrayOverclock20.Size = new System.Drawing.Size(149, 22);
            this.mnuTrayOverclock20.Tag = "20";
            this.mnuTrayOverclock20.Text = "20";
            this.mnuTrayOverclock20.CheckedChanged += new System.EventHandler(this.mnuTrayOverclock_CheckedChanged);
            // 'mnuTrayOverclock50
            // 
            this.mnuTrayOverclock50.CheckOnClick = true;
            this.mnuTrayOverclock50.Name = "mnuTrayOverclock50";
            this.mnuTrayOverclock50.Size = new System.Drawing.Size(149, 22);
            this.mnuTrayOverclock50.Tag = "50";
            this.mnuTrayOverclock50.Text = "50";
            this.mnuTrayOverclock50.CheckedChanged += new System.EventHandler(this.mnuTrayOverclock_CheckedChanged);
            // 'mnuTrayOverclock100
            // 
            this.mnuTrayOverclock100.CheckOnClick = true;
            this.mnuTrayOverclock100.Name = "mnuTrayOverclock100";
            this.mnuTrayOverclock100.Size = new System.Drawing.Size(149, 22);
            this.mnuTrayOverclock100.Tag = "100";
            this.mnuTrayOverclock100.Text = "100 (Default)";
            this.mnuTrayOverclock100.CheckedChanged += new System.EventHandler(this.mnuTrayOverclock_CheckedChanged);
            // 'mnuTrayOverclock200
            // 
            this.mnuTrayOverclock200.CheckOnClick = true;
            this.mnuTrayOverclock200.Name = "mnuTrayOverclock200";
            this.mnuTrayOverclock200.Size = new System.Drawing.Size(149, 22);
            this.mnuTrayOverclock200.Tag = "200";
            this.mnuTrayOverclock200.Text = "200";
            this.mnuTrayOverclock200.CheckedChanged += new System.EventHandler(this.mnuTrayOverclock_CheckedChanged);
            // 'mnuTrayOverclock500
            // 
            this.mnuTrayOverclock500.CheckOnClick = true;
            this.mnuTrayOverclock500.Name = "mnuTrayOverclock500";
            this.mnuTrayOverclock500.Size = new System.Drawing.Size(149, 22);
            this.mnuTrayOverclock500.Tag = "500";
            this.mnuTrayOverclock500.Text = "500";
            this.mnuTrayOverclock500.CheckedChanged += new System.EventHandler(this.mnuTrayOverclock_CheckedChanged);
            // 'mnuTrayOverclock1000
            // 
            this.mnuTrayOverclock1000.CheckOnClick = true;
            this.mnuTrayOverclock1000.Name = "mnuTrayOverclock1000";
            this.mnuTrayOverclock1000.Size = new System.Drawing.Size(149, 22);
            this.mnuTrayOverclock1000.Tag = "1000";
            this.mnuTrayOverclock1000.Text = "1000 (Slowest)";
            this.mnuTrayOverclock1000.CheckedChanged += new System.EventHandler(this.mnuTrayOverclock_CheckedChanged);
            // 'toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(142, 6);
            // 'mnuTrayExit
            // 
            this.mnuTrayExit.Image = (System.Drawing.Image)resources.GetObject("mnuTrayExit.Image");
            this.mnuTrayExit.Name = "mnuTrayExit";
            this.mnuTrayExit.Size = new System.Drawing.Size(145, 22);
            this.mnuTrayExit.Text = "E&xit";
            this.mnuTrayExit.Click += new System.EventHandler(this.mnuTrayExit_Click);
            // 'lstImgWindows
            // 
            this.lstImgWindows.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.lstImgWindows.ImageSize = new System.Drawing.Size(16, 16);
            this.lstImgWindows.TransparentColor = System.Drawing.Color.Transparent;
            // 'lstImgTrv
            // 
            this.lstImgTrv.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("lstImgTrv.ImageStream");
            this.lstImgTrv.TransparentColor = System.Drawing.Color.Empty;
            this.lstImgTrv.Images.SetKeyName(0, "Folder.16.ico");
            this.lstImgTrv.Images.SetKeyName(1, "File.Plugin.ico");
            this.lstImgTrv.Images.SetKeyName(2, "Lucid Scribe.16.ico");
            this.lstImgTrv.Images.SetKeyName(3, "Lucid Scribe.16.ico");
            this.lstImgTrv.Images.SetKeyName(4, "File.rem.ico");
            this.lstImgTrv.Images.SetKeyName(5, "File.Hour.ico");
            this.lstImgTrv.Images.SetKeyName(6, "Folder.Open.16.ico");
            this.lstImgTrv.Images.SetKeyName(7, "Plugout.ico");
            // 'trvProjects
            // 
            this.trvProjects.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            this.trvProjects.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.trvProjects.ContextMenuStrip = this.mnuTrv;
            this.trvProjects.Font = new System.Drawing.Font("Courier New", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.trvProjects.HideSelection = false;
            this.trvProjects.ImageIndex = 0;
            this.trvProjects.ImageList = this.lstImgTrv;
            this.trvProjects.ItemHeight = 18;
            this.trvProjects.Location = new System.Drawing.Point(3, 25);
            this.trvProjects.Name = "trvProjects";
            this.trvProjects.SelectedImageIndex = 0;
            this.trvProjects.Size = new System.Drawing.Size(204, 374);
            this.trvProjects.TabIndex = 0;
            this.trvProjects.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.trvProjects_AfterCollapse);
            this.trvProjects.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvProjects_BeforeExpand);
            this.trvProjects.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.trvProjects_AfterExpand);
            this.trvProjects.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvProjects_BeforeSelect);
            this.trvProjects.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvProjects_AfterSelect);
            this.trvProjects.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trvProjects_KeyDown);
            this.trvProjects.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trvProjects_MouseDown);
            this.trvProjects.MouseEnter += new System.EventHandler(this.trvProjects_MouseEnter);
            // 'mnuTrv
            // 
            this.mnuTrv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuTrvNewPlaylist, this.mnuTrvSetAsDefaultPlaylist, this.mnuTrvDelete, this.mnuTrvReplay, this.mnuTrvImport, this.mnuTrvExportTo, this.ToolStripMenuItem3, this.mnuTrvExplorer });
            this.mnuTrv.Name = "mnuTrv";
            this.mnuTrv.Size = new System.Drawing.Size(174, 164);
            this.mnuTrv.Opening += new System.ComponentModel.CancelEventHandler(this.mnuTrv_Opening);
            // 'mnuTrvNewPlaylist
            // 
            this.mnuTrvNewPlaylist.Image = (System.Drawing.Image)resources.GetObject("mnuTrvNewPlaylist.Image");
            this.mnuTrvNewPlaylist.Name = "mnuTrvNewPlaylist";
            this.mnuTrvNewPlaylist.Size = new System.Drawing.Size(173, 22);
            this.mnuTrvNewPlaylist.Text = "&New Playlist";
            this.mnuTrvNewPlaylist.Visible = false;
            this.mnuTrvNewPlaylist.Click += new System.EventHandler(this.mnuTrvNewPlaylist_Click);
            // 'mnuTrvSetAsDefaultPlaylist
            // 
            this.mnuTrvSetAsDefaultPlaylist.Image = (System.Drawing.Image)resources.GetObject("mnuTrvSetAsDefaultPlaylist.Image");
            this.mnuTrvSetAsDefaultPlaylist.Name = "mnuTrvSetAsDefaultPlaylist";
            this.mnuTrvSetAsDefaultPlaylist.Size = new System.Drawing.Size(173, 22);
            this.mnuTrvSetAsDefaultPlaylist.Text = "&Set as Default";
            this.mnuTrvSetAsDefaultPlaylist.Visible = false;
            this.mnuTrvSetAsDefaultPlaylist.Click += new System.EventHandler(this.mnuTrvSetAsDefaultPlaylist_Click);
            // 'mnuTrvDelete
            // 
            this.mnuTrvDelete.Image = (System.Drawing.Image)resources.GetObject("mnuTrvDelete.Image");
            this.mnuTrvDelete.Name = "mnuTrvDelete";
            this.mnuTrvDelete.Size = new System.Drawing.Size(173, 22);
            this.mnuTrvDelete.Text = "&Delete";
            this.mnuTrvDelete.Visible = false;
            this.mnuTrvDelete.Click += new System.EventHandler(this.mnuTrvDelete_Click);
            // 'mnuTrvReplay
            // 
            this.mnuTrvReplay.Font = new System.Drawing.Font("Segoe UI", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.mnuTrvReplay.Image = (System.Drawing.Image)resources.GetObject("mnuTrvReplay.Image");
            this.mnuTrvReplay.Name = "mnuTrvReplay";
            this.mnuTrvReplay.Size = new System.Drawing.Size(173, 22);
            this.mnuTrvReplay.Text = "&Replay";
            this.mnuTrvReplay.Click += new System.EventHandler(this.mnuTrvReplay_Click);
            // 'mnuTrvImport
            // 
            this.mnuTrvImport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuTrvImportHypnogram });
            this.mnuTrvImport.Image = (System.Drawing.Image)resources.GetObject("mnuTrvImport.Image");
            this.mnuTrvImport.Name = "mnuTrvImport";
            this.mnuTrvImport.Size = new System.Drawing.Size(173, 22);
            this.mnuTrvImport.Text = "&Import";
            // 'mnuTrvImportHypnogram
            // 
            this.mnuTrvImportHypnogram.Image = (System.Drawing.Image)resources.GetObject("mnuTrvImportHypnogram.Image");
            this.mnuTrvImportHypnogram.Name = "mnuTrvImportHypnogram";
            this.mnuTrvImportHypnogram.Size = new System.Drawing.Size(138, 22);
            this.mnuTrvImportHypnogram.Text = "&Hypnogram";
            this.mnuTrvImportHypnogram.Click += new System.EventHandler(this.mnuTrvImportHypnogram_Click);
            // 'mnuTrvExportTo
            // 
            this.mnuTrvExportTo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuTrvExportToGIF, this.mnuTrvExportToFile, this.mnuTrvExportToVideo, this.mnuTrvExportToLSDBase });
            this.mnuTrvExportTo.Image = (System.Drawing.Image)resources.GetObject("mnuTrvExportTo.Image");
            this.mnuTrvExportTo.Name = "mnuTrvExportTo";
            this.mnuTrvExportTo.Size = new System.Drawing.Size(173, 22);
            this.mnuTrvExportTo.Text = "&Export to";
            // 'mnuTrvExportToGIF
            // 
            this.mnuTrvExportToGIF.Image = (System.Drawing.Image)resources.GetObject("mnuTrvExportToGIF.Image");
            this.mnuTrvExportToGIF.Name = "mnuTrvExportToGIF";
            this.mnuTrvExportToGIF.Size = new System.Drawing.Size(118, 22);
            this.mnuTrvExportToGIF.Text = "&GIF";
            this.mnuTrvExportToGIF.Visible = false;
            // 'mnuTrvExportToFile
            // 
            this.mnuTrvExportToFile.Image = (System.Drawing.Image)resources.GetObject("mnuTrvExportToFile.Image");
            this.mnuTrvExportToFile.Name = "mnuTrvExportToFile";
            this.mnuTrvExportToFile.Size = new System.Drawing.Size(118, 22);
            this.mnuTrvExportToFile.Text = "&File";
            this.mnuTrvExportToFile.Click += new System.EventHandler(this.mnuTrvExport_Click);
            // 'mnuTrvExportToVideo
            // 
            this.mnuTrvExportToVideo.Image = (System.Drawing.Image)resources.GetObject("mnuTrvExportToVideo.Image");
            this.mnuTrvExportToVideo.Name = "mnuTrvExportToVideo";
            this.mnuTrvExportToVideo.Size = new System.Drawing.Size(118, 22);
            this.mnuTrvExportToVideo.Text = "&Video";
            this.mnuTrvExportToVideo.Click += new System.EventHandler(this.mnuTrvExportToVideo_Click);
            // 'mnuTrvExportToLSDBase
            // 
            this.mnuTrvExportToLSDBase.Image = (System.Drawing.Image)resources.GetObject("mnuTrvExportToLSDBase.Image");
            this.mnuTrvExportToLSDBase.Name = "mnuTrvExportToLSDBase";
            this.mnuTrvExportToLSDBase.Size = new System.Drawing.Size(118, 22);
            this.mnuTrvExportToLSDBase.Text = "&LSDBase";
            this.mnuTrvExportToLSDBase.Click += new System.EventHandler(this.mnuTrvExportToLSDBase_Click);
            // 'ToolStripMenuItem3
            // 
            this.ToolStripMenuItem3.Name = "ToolStripMenuItem3";
            this.ToolStripMenuItem3.Size = new System.Drawing.Size(170, 6);
            // 'mnuTrvExplorer
            // 
            this.mnuTrvExplorer.Image = (System.Drawing.Image)resources.GetObject("mnuTrvExplorer.Image");
            this.mnuTrvExplorer.Name = "mnuTrvExplorer";
            this.mnuTrvExplorer.Size = new System.Drawing.Size(173, 22);
            this.mnuTrvExplorer.Text = "&Open File Location";
            this.mnuTrvExplorer.Click += new System.EventHandler(this.mnuTrvExplorer_Click);
            // 'mnuMain
            // 
            this.mnuMain.BackColor = System.Drawing.Color.LightSteelBlue;
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.FileToolStripMenuItem, this.mnuPlugins, this.mnuPlugouts, this.mnuPlaylists, this.mnuDatabases, this.toolsToolStripMenuItem, this.HelpToolStripMenuItem });
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.mnuMain.RenderMode = ToolStripRenderMode.Professional;
            this.mnuMain.Size = new System.Drawing.Size(951, 24);
            this.mnuMain.TabIndex = 1;
            this.mnuMain.Text = "MenuStrip1";
            // 'FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuFileImport, this.mnuFileOpen, this.mnuFileExport, this.ToolStripMenuItem4, this.minimizeToTaskbarToolStripMenuItem, this.toolStripMenuItem6, this.ExitToolStripMenuItem });
            this.FileToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.FileToolStripMenuItem.Text = "&File";
            // 'mnuFileImport
            // 
            this.mnuFileImport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuFileImportLucidScribe, this.mnuImportInspecData, this.mnuFileImportEDF, this.mnuImportLucidTrainerData, this.mnuFileImportSingularityExperience });
            this.mnuFileImport.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mnuFileImport.Image = (System.Drawing.Image)resources.GetObject("mnuFileImport.Image");
            this.mnuFileImport.Name = "mnuFileImport";
            this.mnuFileImport.Size = new System.Drawing.Size(202, 22);
            this.mnuFileImport.Text = "&Import";
            // 'mnuFileImportLucidScribe
            // 
            this.mnuFileImportLucidScribe.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mnuFileImportLucidScribe.Image = (System.Drawing.Image)resources.GetObject("mnuFileImportLucidScribe.Image");
            this.mnuFileImportLucidScribe.Name = "mnuFileImportLucidScribe";
            this.mnuFileImportLucidScribe.Size = new System.Drawing.Size(192, 22);
            this.mnuFileImportLucidScribe.Text = "&Lucid Scribe Database";
            this.mnuFileImportLucidScribe.Click += new System.EventHandler(this.mnuFileImportLucidScribe_Click);
            // 'mnuFileImportEDF
            // 
            this.mnuFileImportEDF.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mnuFileImportEDF.Image = (System.Drawing.Image)resources.GetObject("mnuFileImportEDF.Image");
            this.mnuFileImportEDF.Name = "mnuFileImportEDF";
            this.mnuFileImportEDF.Size = new System.Drawing.Size(192, 22);
            this.mnuFileImportEDF.Text = "&European Data Format";
            this.mnuFileImportEDF.Click += new System.EventHandler(this.mnuFileImportEDF_Click);
            // 'mnuImportLucidTrainerData
            // 
            this.mnuImportLucidTrainerData.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mnuImportLucidTrainerData.Image = (System.Drawing.Image)resources.GetObject("mnuImportLucidTrainerData.Image");
            this.mnuImportLucidTrainerData.Name = "mnuImportLucidTrainerData";
            this.mnuImportLucidTrainerData.Size = new System.Drawing.Size(192, 22);
            this.mnuImportLucidTrainerData.Text = "Lucid &Trainer Data";
            this.mnuImportLucidTrainerData.Click += new System.EventHandler(this.mnuImportLucidTrainerData_Click);
            // 'mnuFileImportSingularityExperience
            // 
            this.mnuFileImportSingularityExperience.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mnuFileImportSingularityExperience.Image = (System.Drawing.Image)resources.GetObject("mnuFileImportSingularityExperience.Image");
            this.mnuFileImportSingularityExperience.Name = "mnuFileImportSingularityExperience";
            this.mnuFileImportSingularityExperience.Size = new System.Drawing.Size(192, 22);
            this.mnuFileImportSingularityExperience.Text = "&Singularity Experience";
            this.mnuFileImportSingularityExperience.Visible = false;
            this.mnuFileImportSingularityExperience.Click += new System.EventHandler(this.mnuFileImportSingularityExperience_Click);
            // 'mnuFileOpen
            // 
            this.mnuFileOpen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.XToolStripMenuItem });
            this.mnuFileOpen.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mnuFileOpen.Image = (System.Drawing.Image)resources.GetObject("mnuFileOpen.Image");
            this.mnuFileOpen.Name = "mnuFileOpen";
            this.mnuFileOpen.Size = new System.Drawing.Size(202, 22);
            this.mnuFileOpen.Text = "&Open...";
            this.mnuFileOpen.Visible = false;
            // 'XToolStripMenuItem
            // 
            this.XToolStripMenuItem.Name = "XToolStripMenuItem";
            this.XToolStripMenuItem.Size = new System.Drawing.Size(80, 22);
            this.XToolStripMenuItem.Text = "x";
            // 'mnuFileExport
            // 
            this.mnuFileExport.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mnuFileExport.Image = (System.Drawing.Image)resources.GetObject("mnuFileExport.Image");
            this.mnuFileExport.Name = "mnuFileExport";
            this.mnuFileExport.Size = new System.Drawing.Size(202, 22);
            this.mnuFileExport.Text = "&Export...";
            this.mnuFileExport.Visible = false;
            // 'ToolStripMenuItem4
            // 
            this.ToolStripMenuItem4.Name = "ToolStripMenuItem4";
            this.ToolStripMenuItem4.Size = new System.Drawing.Size(199, 6);
            this.ToolStripMenuItem4.Visible = false;
            // 'minimizeToTaskbarToolStripMenuItem
            // 
            this.minimizeToTaskbarToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.minimizeToTaskbarToolStripMenuItem.Name = "minimizeToTaskbarToolStripMenuItem";
            this.minimizeToTaskbarToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.minimizeToTaskbarToolStripMenuItem.Text = "&Minimize to System Tray";
            this.minimizeToTaskbarToolStripMenuItem.Click += new System.EventHandler(this.minimizeToTaskbarToolStripMenuItem_Click);
            // 'toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(199, 6);
            // 'ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.ExitToolStripMenuItem.Text = "E&xit";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 'mnuPlugins
            // 
            this.mnuPlugins.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mnuPlugins.Name = "mnuPlugins";
            this.mnuPlugins.Size = new System.Drawing.Size(58, 20);
            this.mnuPlugins.Text = "Plu&gins";
            // 'mnuPlugouts
            // 
            this.mnuPlugouts.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mnuPlugouts.Name = "mnuPlugouts";
            this.mnuPlugouts.Size = new System.Drawing.Size(66, 20);
            this.mnuPlugouts.Text = "Plug&outs";
            // 'mnuPlaylists
            // 
            this.mnuPlaylists.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mnuPlaylists.Name = "mnuPlaylists";
            this.mnuPlaylists.Size = new System.Drawing.Size(61, 20);
            this.mnuPlaylists.Text = "&Playlists";
            this.mnuPlaylists.DropDownOpening += new System.EventHandler(this.mnuPlaylists_DropDownOpening);
            // 'mnuDatabases
            // 
            this.mnuDatabases.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mnuDatabases.Name = "mnuDatabases";
            this.mnuDatabases.Size = new System.Drawing.Size(72, 20);
            this.mnuDatabases.Text = "&Databases";
            this.mnuDatabases.DropDownOpening += new System.EventHandler(this.mnuDatabases_DropDownOpening);
            // 'toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuToolsOptions, this.mnuToolTether });
            this.toolsToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 'mnuToolsOptions
            // 
            this.mnuToolsOptions.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mnuToolsOptions.Image = (System.Drawing.Image)resources.GetObject("mnuToolsOptions.Image");
            this.mnuToolsOptions.Name = "mnuToolsOptions";
            this.mnuToolsOptions.Size = new System.Drawing.Size(116, 22);
            this.mnuToolsOptions.Text = "&Options";
            this.mnuToolsOptions.Click += new System.EventHandler(this.mnuToolsOptions_Click);
            // 'mnuToolTether
            // 
            this.mnuToolTether.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuToolConnect, this.mnuToolStream });
            this.mnuToolTether.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mnuToolTether.Image = (System.Drawing.Image)resources.GetObject("mnuToolTether.Image");
            this.mnuToolTether.Name = "mnuToolTether";
            this.mnuToolTether.Size = new System.Drawing.Size(116, 22);
            this.mnuToolTether.Text = "&Tether";
            // 'mnuToolConnect
            // 
            this.mnuToolConnect.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mnuToolConnect.Image = (System.Drawing.Image)resources.GetObject("mnuToolConnect.Image");
            this.mnuToolConnect.Name = "mnuToolConnect";
            this.mnuToolConnect.Size = new System.Drawing.Size(119, 22);
            this.mnuToolConnect.Text = "&Connect";
            this.mnuToolConnect.Click += new System.EventHandler(this.mnuToolConnect_Click);
            // 'mnuToolStream
            // 
            this.mnuToolStream.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mnuToolStream.Image = (System.Drawing.Image)resources.GetObject("mnuToolStream.Image");
            this.mnuToolStream.Name = "mnuToolStream";
            this.mnuToolStream.Size = new System.Drawing.Size(119, 22);
            this.mnuToolStream.Text = "&Stream";
            this.mnuToolStream.Click += new System.EventHandler(this.mnuToolStream_Click);
            // 'HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuHelpAbout, this.ToolStripMenuItem2, this.mnuHelpRegister, this.mnuHelpSupport, this.TestAnthemToolStripMenuItem });
            this.HelpToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.HelpToolStripMenuItem.Text = "&Help";
            // 'mnuHelpAbout
            // 
            this.mnuHelpAbout.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mnuHelpAbout.Image = (System.Drawing.Image)resources.GetObject("mnuHelpAbout.Image");
            this.mnuHelpAbout.Name = "mnuHelpAbout";
            this.mnuHelpAbout.Size = new System.Drawing.Size(140, 22);
            this.mnuHelpAbout.Text = "&About";
            this.mnuHelpAbout.Click += new System.EventHandler(this.mnuHelpAbout_Click);
            // 'ToolStripMenuItem2
            // 
            this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
            this.ToolStripMenuItem2.Size = new System.Drawing.Size(137, 6);
            // 'mnuHelpRegister
            // 
            this.mnuHelpRegister.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mnuHelpRegister.Image = (System.Drawing.Image)resources.GetObject("mnuHelpRegister.Image");
            this.mnuHelpRegister.Name = "mnuHelpRegister";
            this.mnuHelpRegister.Size = new System.Drawing.Size(140, 22);
            this.mnuHelpRegister.Text = "&Register";
            this.mnuHelpRegister.Click += new System.EventHandler(this.mnuHelpRegister_Click);
            // 'mnuHelpSupport
            // 
            this.mnuHelpSupport.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mnuHelpSupport.Image = (System.Drawing.Image)resources.GetObject("mnuHelpSupport.Image");
            this.mnuHelpSupport.Name = "mnuHelpSupport";
            this.mnuHelpSupport.Size = new System.Drawing.Size(140, 22);
            this.mnuHelpSupport.Text = "&Support";
            this.mnuHelpSupport.Click += new System.EventHandler(this.mnuHelpSupport_Click);
            // 'TestAnthemToolStripMenuItem
            // 
            this.TestAnthemToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.TestAnthemToolStripMenuItem.Name = "TestAnthemToolStripMenuItem";
            this.TestAnthemToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.TestAnthemToolStripMenuItem.Text = "Test Anthem";
            this.TestAnthemToolStripMenuItem.Visible = false;
            // 'tmrLoad
            // 
            this.tmrLoad.Enabled = true;
            this.tmrLoad.Tick += new System.EventHandler(this.tmrLoad_Tick);
            // 'tmrSystray
            // 
            this.tmrSystray.Enabled = true;
            this.tmrSystray.Tick += new System.EventHandler(this.tmrSystray_Tick);
            // 'toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolCurrent, this.toolLogs, this.toolPlugins, this.toolPlugouts, this.toolPlaylists, this.toolDatabases });
            this.toolStrip.Location = new System.Drawing.Point(5, 4);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.ShowItemToolTips = false;
            this.toolStrip.Size = new System.Drawing.Size(337, 54);
            this.toolStrip.TabIndex = 2;
            this.toolStrip.Text = "ToolStrip1";
            // 'toolCurrent
            // 
            this.toolCurrent.AutoSize = false;
            this.toolCurrent.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolCurrent.Image = (System.Drawing.Image)resources.GetObject("toolCurrent.Image");
            this.toolCurrent.ImageScaling = ToolStripItemImageScaling.None;
            this.toolCurrent.ImageTransparentColor = System.Drawing.Color.White;
            this.toolCurrent.Name = "toolCurrent";
            this.toolCurrent.Overflow = ToolStripItemOverflow.Never;
            this.toolCurrent.Size = new System.Drawing.Size(54, 48);
            this.toolCurrent.Text = "&Current";
            this.toolCurrent.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolCurrent.Click += new System.EventHandler(this.toolCurrent_Click);
            // 'toolLogs
            // 
            this.toolLogs.AutoSize = false;
            this.toolLogs.Image = (System.Drawing.Image)resources.GetObject("toolLogs.Image");
            this.toolLogs.ImageScaling = ToolStripItemImageScaling.None;
            this.toolLogs.ImageTransparentColor = System.Drawing.Color.White;
            this.toolLogs.Name = "toolLogs";
            this.toolLogs.Overflow = ToolStripItemOverflow.Never;
            this.toolLogs.Size = new System.Drawing.Size(42, 48);
            this.toolLogs.Text = "Logs";
            this.toolLogs.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolLogs.Click += new System.EventHandler(this.toolLogs_Click);
            // 'toolPlugins
            // 
            this.toolPlugins.AutoSize = false;
            this.toolPlugins.Image = (System.Drawing.Image)resources.GetObject("toolPlugins.Image");
            this.toolPlugins.ImageScaling = ToolStripItemImageScaling.None;
            this.toolPlugins.ImageTransparentColor = System.Drawing.Color.White;
            this.toolPlugins.Name = "toolPlugins";
            this.toolPlugins.Overflow = ToolStripItemOverflow.Never;
            this.toolPlugins.Size = new System.Drawing.Size(50, 48);
            this.toolPlugins.Text = "Plugins";
            this.toolPlugins.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolPlugins.Click += new System.EventHandler(this.toolPlugins_Click);
            // 'toolPlugouts
            // 
            this.toolPlugouts.AutoSize = false;
            this.toolPlugouts.Image = (System.Drawing.Image)resources.GetObject("toolPlugouts.Image");
            this.toolPlugouts.ImageScaling = ToolStripItemImageScaling.None;
            this.toolPlugouts.ImageTransparentColor = System.Drawing.Color.White;
            this.toolPlugouts.Name = "toolPlugouts";
            this.toolPlugouts.Overflow = ToolStripItemOverflow.Never;
            this.toolPlugouts.Size = new System.Drawing.Size(54, 48);
            this.toolPlugouts.Text = "Plugouts";
            this.toolPlugouts.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolPlugouts.Click += new System.EventHandler(this.toolPlugouts_Click);
            // 'toolPlaylists
            // 
            this.toolPlaylists.AutoSize = false;
            this.toolPlaylists.Image = (System.Drawing.Image)resources.GetObject("toolPlaylists.Image");
            this.toolPlaylists.ImageScaling = ToolStripItemImageScaling.None;
            this.toolPlaylists.ImageTransparentColor = System.Drawing.Color.White;
            this.toolPlaylists.Name = "toolPlaylists";
            this.toolPlaylists.Overflow = ToolStripItemOverflow.Never;
            this.toolPlaylists.Size = new System.Drawing.Size(52, 48);
            this.toolPlaylists.Text = "Playlists";
            this.toolPlaylists.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolPlaylists.Click += new System.EventHandler(this.toolPlaylists_Click);
            // 'toolDatabases
            // 
            this.toolDatabases.AutoSize = false;
            this.toolDatabases.Image = (System.Drawing.Image)resources.GetObject("toolDatabases.Image");
            this.toolDatabases.ImageScaling = ToolStripItemImageScaling.None;
            this.toolDatabases.ImageTransparentColor = System.Drawing.Color.White;
            this.toolDatabases.Name = "toolDatabases";
            this.toolDatabases.Overflow = ToolStripItemOverflow.Never;
            this.toolDatabases.Size = new System.Drawing.Size(62, 48);
            this.toolDatabases.Text = "Databases";
            this.toolDatabases.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolDatabases.Click += new System.EventHandler(this.toolDatabases_Click);
            // 'pnlPlugins
            // 
            this.pnlPlugins.Controls.Add(this.toolStrip);
            this.pnlPlugins.Location = new System.Drawing.Point(12, 27);
            this.pnlPlugins.Name = "pnlPlugins";
            this.pnlPlugins.Size = new System.Drawing.Size(324, 57);
            this.pnlPlugins.TabIndex = 4;
            // 'Panel3D5
            // 
            this.Panel3D5.Controls.Add(this.Panel3D6);
            this.Panel3D5.Controls.Add(this.trvProjects);
            this.Panel3D5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel3D5.Location = new System.Drawing.Point(0, 0);
            this.Panel3D5.Name = "Panel3D5";
            this.Panel3D5.Size = new System.Drawing.Size(211, 402);
            this.Panel3D5.TabIndex = 6;
            // 'Panel3D6
            // 
            this.Panel3D6.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.Panel3D6.BackColor = System.Drawing.Color.SteelBlue;
            this.Panel3D6.Controls.Add(this.Label4);
            this.Panel3D6.Location = new System.Drawing.Point(0, 0);
            this.Panel3D6.Name = "Panel3D6";
            this.Panel3D6.Size = new System.Drawing.Size(210, 24);
            this.Panel3D6.TabIndex = 4;
            // 'Label4
            // 
            this.Label4.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.Label4.Font = new System.Drawing.Font("Verdana", 8.0f, System.Drawing.FontStyle.Bold);
            this.Label4.ForeColor = System.Drawing.Color.White;
            this.Label4.Location = new System.Drawing.Point(7, 3);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(200, 19);
            this.Label4.TabIndex = 3;
            this.Label4.Text = "Explorer";
            this.Label4.TextAlign = ContentAlignment.MiddleLeft;
            // 'SplitContainer1
            // 
            this.SplitContainer1.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
            this.SplitContainer1.Location = new System.Drawing.Point(12, 90);
            this.SplitContainer1.Name = "SplitContainer1";
            // 'SplitContainer1.Panel1
            // 
            this.SplitContainer1.Panel1.Controls.Add(this.Panel3D5);
            // 'SplitContainer1.Panel2
            // 
            this.SplitContainer1.Panel2.Controls.Add(this.pnlContainer);
            this.SplitContainer1.Size = new System.Drawing.Size(920, 402);
            this.SplitContainer1.SplitterDistance = 211;
            this.SplitContainer1.TabIndex = 8;
            // 'pnlContainer
            // 
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(705, 402);
            this.pnlContainer.TabIndex = 0;
            // 'tmrUpdate
            // 
            this.tmrUpdate.Tick += new System.EventHandler(this.tmrUpdate_Tick);
            // 'ChartArea1
            // 
            ChartArea1.AxisX.Enabled = AxisEnabled.False;
            ChartArea1.AxisY.Enabled = AxisEnabled.False;
            ChartArea1.BackColor = System.Drawing.Color.White;
            ChartArea1.BackImageTransparentColor = System.Drawing.Color.White;
            ChartArea1.BackSecondaryColor = System.Drawing.Color.White;
            ChartArea1.BorderWidth = 0;
            ChartArea1.InnerPlotPosition.Auto = false;
            ChartArea1.InnerPlotPosition.Height = 100.0f;
            ChartArea1.InnerPlotPosition.Width = 100.0f;
            ChartArea1.Name = "ChartArea1";
            ChartArea1.ShadowColor = System.Drawing.Color.FromArgb(((int)(Math.Round(0.0d))), ((int)(Math.Round(0.0d))), ((int)(Math.Round(0.0d))), ((int)(Math.Round(0.0d))));
            // 
            // graph
            // 
            this.graph.ChartAreas.Add(ChartArea1);
            this.graph.Location = new System.Drawing.Point(400, 50);
            this.graph.Name = "graph";
            this.graph.Size = new System.Drawing.Size(16, 16);
            this.graph.TabIndex = 5;
            this.graph.Visible = false;
            // 'mnuImportInspecData
            // 
            this.mnuImportInspecData.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mnuImportInspecData.Image = (System.Drawing.Image)resources.GetObject("mnuImportInspecData.Image");
            this.mnuImportInspecData.Name = "mnuImportInspecData";
            this.mnuImportInspecData.Size = new System.Drawing.Size(192, 22);
            this.mnuImportInspecData.Text = "&INSPEC Data";
            this.mnuImportInspecData.Click += new System.EventHandler(this.mnuImportInspecData_Click);
            // 'MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(951, 504);
            this.Controls.Add(this.SplitContainer1);
            this.Controls.Add(this.pnlPlugins);
            this.Controls.Add(this.mnuMain);
            this.Controls.Add(this.graph);
            this.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.mnuMain;
            this.Name = "MainForm";
            this.Text = "Lucid Scribe";
            this.mnuTray.ResumeLayout(false);
            this.mnuTrv.ResumeLayout(false);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlPlugins.ResumeLayout(false);
            this.Panel3D5.ResumeLayout(false);
            this.Panel3D6.ResumeLayout(false);
            this.SplitContainer1.Panel1.ResumeLayout(false);
            this.SplitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.SplitContainer1).EndInit();
            this.SplitContainer1.ResumeLayout(false);
            ((ISupportInitialize)this.graph).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        internal System.Windows.Forms.NotifyIcon icoSysTray;
        internal System.Windows.Forms.ContextMenuStrip mnuTray;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrayOpen;
        internal System.Windows.Forms.ToolStripSeparator ToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrayAnimateIcon;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrayOverclock;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrayOverclock1;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrayOverclock2;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrayOverclock5;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrayOverclock10;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrayOverclock20;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrayOverclock50;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrayOverclock100;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrayOverclock200;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrayOverclock500;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrayOverclock1000;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrayExit;
        internal System.Windows.Forms.ImageList lstImgWindows;
        internal System.Windows.Forms.ImageList lstImgTrv;
        internal System.Windows.Forms.TreeView trvProjects;
        internal System.Windows.Forms.ContextMenuStrip mnuTrv;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrvNewPlaylist;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrvSetAsDefaultPlaylist;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrvDelete;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrvReplay;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrvImport;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrvImportHypnogram;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrvExportTo;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrvExportToGIF;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrvExportToFile;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrvExportToVideo;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrvExportToLSDBase;
        internal System.Windows.Forms.ToolStripSeparator ToolStripMenuItem3;
        internal System.Windows.Forms.ToolStripMenuItem mnuTrvExplorer;
        internal System.Windows.Forms.MenuStrip mnuMain;
        internal System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem mnuFileImport;
        internal System.Windows.Forms.ToolStripMenuItem mnuFileImportLucidScribe;
        internal System.Windows.Forms.ToolStripMenuItem mnuFileImportEDF;
        internal System.Windows.Forms.ToolStripMenuItem mnuImportLucidTrainerData;
        internal System.Windows.Forms.ToolStripMenuItem mnuFileImportSingularityExperience;
        internal System.Windows.Forms.ToolStripMenuItem mnuFileOpen;
        internal System.Windows.Forms.ToolStripMenuItem XToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem mnuFileExport;
        internal System.Windows.Forms.ToolStripSeparator ToolStripMenuItem4;
        internal System.Windows.Forms.ToolStripMenuItem minimizeToTaskbarToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        internal System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem mnuPlugins;
        internal System.Windows.Forms.ToolStripMenuItem mnuPlugouts;
        internal System.Windows.Forms.ToolStripMenuItem mnuPlaylists;
        internal System.Windows.Forms.ToolStripMenuItem mnuDatabases;
        internal System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem mnuToolsOptions;
        internal System.Windows.Forms.ToolStripMenuItem mnuToolTether;
        internal System.Windows.Forms.ToolStripMenuItem mnuToolConnect;
        internal System.Windows.Forms.ToolStripMenuItem mnuToolStream;
        internal System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem mnuHelpAbout;
        internal System.Windows.Forms.ToolStripSeparator ToolStripMenuItem2;
        internal System.Windows.Forms.ToolStripMenuItem mnuHelpRegister;
        internal System.Windows.Forms.ToolStripMenuItem mnuHelpSupport;
        internal System.Windows.Forms.ToolStripMenuItem TestAnthemToolStripMenuItem;
        internal System.Windows.Forms.Timer tmrLoad;
        internal System.Windows.Forms.Timer tmrSystray;
        internal System.Windows.Forms.ToolStrip toolStrip;
        internal System.Windows.Forms.ToolStripButton toolCurrent;
        internal System.Windows.Forms.ToolStripButton toolLogs;
        internal System.Windows.Forms.ToolStripButton toolPlugins;
        internal System.Windows.Forms.ToolStripButton toolPlugouts;
        internal System.Windows.Forms.ToolStripButton toolPlaylists;
        internal System.Windows.Forms.ToolStripButton toolDatabases;
        internal zenrelio.Controls.Panel3D pnlPlugins;
        internal zenrelio.Controls.Panel3D Panel3D5;
        internal zenrelio.Controls.Panel3D Panel3D6;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.SplitContainer SplitContainer1;
        internal System.Windows.Forms.Panel pnlContainer;
        internal System.Windows.Forms.Timer tmrUpdate;
        internal System.Windows.Forms.DataVisualization.Charting.Chart graph;
        internal System.Windows.Forms.ToolStripMenuItem mnuImportInspecData;
    }
}
