namespace zenrelio.LucidScribe
{
    using Controls;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    [DesignerGenerated]
    public partial class PlaylistControl : UserControl
    {
        private IContainer components;
        internal Panel3D Panel3D8;
        internal Label lblTitle;
        internal Panel3D Panel3D1;
        internal ImageList lstImg;
        public Timer tmrWatch;
        internal OpenFileDialog objOpenFileDialog;
        internal ListView lstPlaylist;
        internal ColumnHeader ColumnHeader1;
        internal Panel3D Panel3D2;
        internal TextBox txtDescription;
        public TextBox txtTitle;
        internal Label Label4;
        internal Label Label11;
        internal ContextMenuStrip mnuAnnotation;
        internal ToolStripMenuItem mnuAnnotationAdd;
        internal ToolStripSeparator ToolStripMenuItem1;
        internal ToolStripMenuItem mnuAnnotationPlay;
        internal ToolStripMenuItem mnuAnnotationCopy;
        internal ToolStripMenuItem mnuAnnotationPaste;
        internal ToolStripMenuItem mnuAnnotationDelete;
        internal AxWMPLib.AxWindowsMediaPlayer objPlayer;
        internal Panel3D Panel3D3;
        internal Panel3D Panel3D4;
        internal Label Label1;
        internal ToolStripMenuItem mnuSetAsNext;
        public event AnthemPlayedEventHandler AnthemPlayed;

        public event PlaylistChangedEventHandler PlaylistChanged;

        public PlaylistControl()
        {
            this.InitializeComponent();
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
            ComponentResourceManager manager = new ComponentResourceManager(typeof(PlaylistControl));
            ToolStripMenuItem mnuAddSoundFile = new ToolStripMenuItem();
            this.Panel3D8 = new Panel3D();
            this.lblTitle = new Label();
            this.Panel3D1 = new Panel3D();
            this.Panel3D3 = new Panel3D();
            this.Panel3D4 = new Panel3D();
            this.Label1 = new Label();
            this.lstPlaylist = new ListView();
            this.ColumnHeader1 = new ColumnHeader();
            this.mnuAnnotation = new ContextMenuStrip(this.components);
            this.mnuAnnotationAdd = new ToolStripMenuItem();
            this.ToolStripMenuItem1 = new ToolStripSeparator();
            this.mnuAnnotationPlay = new ToolStripMenuItem();
            this.mnuAnnotationCopy = new ToolStripMenuItem();
            this.mnuAnnotationPaste = new ToolStripMenuItem();
            this.mnuAnnotationDelete = new ToolStripMenuItem();
            this.lstImg = new ImageList(this.components);
            this.objPlayer = new AxWMPLib.AxWindowsMediaPlayer();
            this.Panel3D2 = new Panel3D();
            this.txtDescription = new TextBox();
            this.txtTitle = new TextBox();
            this.Label4 = new Label();
            this.Label11 = new Label();
            this.tmrWatch = new Timer(this.components);
            this.objOpenFileDialog = new OpenFileDialog();
            this.mnuSetAsNext = new ToolStripMenuItem();
            this.Panel3D8.SuspendLayout();
            this.Panel3D1.SuspendLayout();
            this.Panel3D3.SuspendLayout();
            this.Panel3D4.SuspendLayout();
            this.mnuAnnotation.SuspendLayout();
            this.objPlayer.BeginInit();
            this.Panel3D2.SuspendLayout();
            base.SuspendLayout();
            mnuAddSoundFile.Image = (Image) manager.GetObject("mnuAddSoundFile.Image");
            mnuAddSoundFile.Name = "mnuAddSoundFile";
            mnuAddSoundFile.Size = new Size(152, 22);
            mnuAddSoundFile.Text = "&Sound File...";
            mnuAddSoundFile.Click += new EventHandler(this.mnuAddSoundFile_Click);

            this.Panel3D8.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Panel3D8.BackColor = Color.SteelBlue;
            this.Panel3D8.Controls.Add(this.lblTitle);
            this.Panel3D8.Location = new Point(0, 0);
            this.Panel3D8.Name = "Panel3D8";
            this.Panel3D8.Size = new Size(660, 24);
            this.Panel3D8.TabIndex = 5;
            this.lblTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblTitle.Font = new Font("Verdana", 8f, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(3, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(654, 19);
            this.lblTitle.TabIndex = 3;
            this.lblTitle.Text = "Playlist";
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.Panel3D1.BackColor = Color.Transparent;
            this.Panel3D1.Controls.Add(this.Panel3D3);
            this.Panel3D1.Controls.Add(this.objPlayer);
            this.Panel3D1.Controls.Add(this.Panel3D2);
            this.Panel3D1.Dock = DockStyle.Fill;
            this.Panel3D1.Location = new Point(0, 0);
            this.Panel3D1.Name = "Panel3D1";
            this.Panel3D1.Size = new Size(650, 471);
            this.Panel3D1.TabIndex = 7;
            this.Panel3D3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Panel3D3.BackColor = Color.White;
            this.Panel3D3.Controls.Add(this.Panel3D4);
            this.Panel3D3.Controls.Add(this.lstPlaylist);
            this.Panel3D3.Location = new Point(6, 89);
            this.Panel3D3.Name = "Panel3D3";
            this.Panel3D3.Size = new Size(639, 377);
            this.Panel3D3.TabIndex = 24;
            this.Panel3D4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Panel3D4.BackColor = Color.SteelBlue;
            this.Panel3D4.Controls.Add(this.Label1);
            this.Panel3D4.Location = new Point(0, 0);
            this.Panel3D4.Name = "Panel3D4";
            this.Panel3D4.Size = new Size(649, 24);
            this.Panel3D4.TabIndex = 5;
            this.Label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Label1.Font = new Font("Verdana", 8f, FontStyle.Bold);
            this.Label1.ForeColor = Color.White;
            this.Label1.Location = new Point(3, 3);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(643, 19);
            this.Label1.TabIndex = 3;
            this.Label1.Text = "Tracks";
            this.Label1.TextAlign = ContentAlignment.MiddleLeft;
            this.lstPlaylist.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lstPlaylist.BorderStyle = BorderStyle.None;
            this.lstPlaylist.Columns.AddRange(new ColumnHeader[] { this.ColumnHeader1 });
            this.lstPlaylist.ContextMenuStrip = this.mnuAnnotation;
            this.lstPlaylist.HeaderStyle = ColumnHeaderStyle.None;
            this.lstPlaylist.Location = new Point(3, 25);
            this.lstPlaylist.MultiSelect = false;
            this.lstPlaylist.Name = "lstPlaylist";
            this.lstPlaylist.Size = new Size(633, 349);
            this.lstPlaylist.SmallImageList = this.lstImg;
            this.lstPlaylist.TabIndex = 1;
            this.lstPlaylist.UseCompatibleStateImageBehavior = false;
            this.lstPlaylist.View = View.Details;
            this.lstPlaylist.MouseUp += new MouseEventHandler(this.lstPlaylist_MouseUp);
            this.ColumnHeader1.Text = "Time";
            this.ColumnHeader1.Width = 617;
            this.mnuAnnotation.Items.AddRange(new ToolStripItem[] { this.mnuAnnotationAdd, this.mnuSetAsNext, this.ToolStripMenuItem1, this.mnuAnnotationPlay, this.mnuAnnotationCopy, this.mnuAnnotationPaste, this.mnuAnnotationDelete });
            this.mnuAnnotation.Name = "mnuAnnotation";
            this.mnuAnnotation.Size = new Size(153, 164);
            this.mnuAnnotation.Opening += new CancelEventHandler(this.mnuAnnotation_Opening);
            this.mnuAnnotationAdd.DropDownItems.AddRange(new ToolStripItem[] { mnuAddSoundFile });
            this.mnuAnnotationAdd.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.mnuAnnotationAdd.Image = (Image) manager.GetObject("mnuAnnotationAdd.Image");
            this.mnuAnnotationAdd.Name = "mnuAnnotationAdd";
            this.mnuAnnotationAdd.Size = new Size(152, 22);
            this.mnuAnnotationAdd.Text = "&Import";
            this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
            this.ToolStripMenuItem1.Size = new Size(149, 6);
            this.mnuAnnotationPlay.Image = (Image) manager.GetObject("mnuAnnotationPlay.Image");
            this.mnuAnnotationPlay.Name = "mnuAnnotationPlay";
            this.mnuAnnotationPlay.Size = new Size(152, 22);
            this.mnuAnnotationPlay.Text = "&Play";
            this.mnuAnnotationPlay.Click += new EventHandler(this.mnuAnnotationPlay_Click);
            this.mnuAnnotationCopy.Image = (Image) manager.GetObject("mnuAnnotationCopy.Image");
            this.mnuAnnotationCopy.Name = "mnuAnnotationCopy";
            this.mnuAnnotationCopy.Size = new Size(152, 22);
            this.mnuAnnotationCopy.Text = "&Copy";
            this.mnuAnnotationCopy.Click += new EventHandler(this.mnuAnnotationCopy_Click);
            this.mnuAnnotationPaste.Enabled = false;
            this.mnuAnnotationPaste.Image = (Image) manager.GetObject("mnuAnnotationPaste.Image");
            this.mnuAnnotationPaste.Name = "mnuAnnotationPaste";
            this.mnuAnnotationPaste.Size = new Size(152, 22);
            this.mnuAnnotationPaste.Text = "&Paste";
            this.mnuAnnotationPaste.Click += new EventHandler(this.mnuAnnotationPaste_Click);
            this.mnuAnnotationDelete.Image = (Image) manager.GetObject("mnuAnnotationDelete.Image");
            this.mnuAnnotationDelete.Name = "mnuAnnotationDelete";
            this.mnuAnnotationDelete.Size = new Size(152, 22);
            this.mnuAnnotationDelete.Text = "&Delete";
            this.mnuAnnotationDelete.Click += new EventHandler(this.mnuAnnotationDelete_Click);
            this.lstImg.ImageStream = (ImageListStreamer) manager.GetObject("lstImg.ImageStream");
            this.lstImg.TransparentColor = Color.Transparent;
            this.lstImg.Images.SetKeyName(0, "REM Cycles");
            this.lstImg.Images.SetKeyName(1, "Graph.REM.Disabled.bmp");
            this.objPlayer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.objPlayer.Enabled = true;
            this.objPlayer.Location = new Point(183, 213);
            this.objPlayer.Name = "objPlayer";
            this.objPlayer.OcxState = (AxHost.State) manager.GetObject("objPlayer.OcxState");
            this.objPlayer.Size = new Size(284, 45);
            this.objPlayer.TabIndex = 23;
            this.objPlayer.Visible = false;
            this.Panel3D2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Panel3D2.BackColor = Color.LightSteelBlue;
            this.Panel3D2.Controls.Add(this.Panel3D8);
            this.Panel3D2.Controls.Add(this.txtDescription);
            this.Panel3D2.Controls.Add(this.txtTitle);
            this.Panel3D2.Controls.Add(this.Label4);
            this.Panel3D2.Controls.Add(this.Label11);
            this.Panel3D2.Location = new Point(0, 0);
            this.Panel3D2.Name = "Panel3D2";
            this.Panel3D2.Size = new Size(650, 83);
            this.Panel3D2.TabIndex = 9;
            this.txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDescription.Location = new Point(94, 56);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(553, 20);
            this.txtDescription.TabIndex = 32;
            this.txtDescription.TextChanged += new EventHandler(this.txtDescription_TextChanged);
            this.txtTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTitle.Location = new Point(94, 30);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new Size(553, 20);
            this.txtTitle.TabIndex = 32;
            this.txtTitle.TextChanged += new EventHandler(this.txtTitle_TextChanged);
            this.Label4.ForeColor = Color.MidnightBlue;
            this.Label4.Location = new Point(8, 55);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(79, 21);
            this.Label4.TabIndex = 33;
            this.Label4.Text = "Description";
            this.Label4.TextAlign = ContentAlignment.MiddleLeft;
            this.Label11.ForeColor = Color.MidnightBlue;
            this.Label11.Location = new Point(8, 29);
            this.Label11.Name = "Label11";
            this.Label11.Size = new Size(79, 21);
            this.Label11.TabIndex = 33;
            this.Label11.Text = "Title";
            this.Label11.TextAlign = ContentAlignment.MiddleLeft;
            this.tmrWatch.Interval = 1000;
            this.objOpenFileDialog.Filter = "MP3 Files|*.mp3|All Files|*.*";
            this.objOpenFileDialog.Title = "REM Cycles - Import";
            this.mnuSetAsNext.Image = (Image) manager.GetObject("mnuSetAsNext.Image");
            this.mnuSetAsNext.Name = "mnuSetAsNext";
            this.mnuSetAsNext.Size = new Size(152, 22);
            this.mnuSetAsNext.Text = "&Set as Next";
            this.mnuSetAsNext.Click += new EventHandler(this.mnuSetAsNext_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            base.Controls.Add(this.Panel3D1);
            base.Name = "PlaylistControl";
            base.Size = new Size(650, 471);
            this.Panel3D8.ResumeLayout(false);
            this.Panel3D1.ResumeLayout(false);
            this.Panel3D3.ResumeLayout(false);
            this.Panel3D4.ResumeLayout(false);
            this.mnuAnnotation.ResumeLayout(false);
            this.objPlayer.EndInit();
            this.Panel3D2.ResumeLayout(false);
            this.Panel3D2.PerformLayout();
            base.ResumeLayout(false);
        }

        public string FileName;
        private string m_strPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\zenrelio\Lucid Scribe\";
        private DateTime m_dtLastSpin = DateTime.Now;
        private bool m_boolRightClicking;
        private ListViewItem m_lstCopiedItem;
        private bool m_boolSpinning;
        private string m_strPluginName;
        private bool m_boolLoading;

        public delegate void AnthemPlayedEventHandler(string Track, string PluginName);

        public delegate void PlaylistChangedEventHandler(string PlaylistName);
    }
}
