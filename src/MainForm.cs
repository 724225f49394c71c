using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
    /// <summary>
    /// The main window: the explorer tree on the left, and the hour view or the playlist control
    /// in pnlContainer on the right. Its handlers are split by area over the MainForm.*.cs files.
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// Set once the start-up tick has finished; the splash form waits for it.
        /// </summary>
        public bool Loaded;

        private string m_strPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\zenrelio\\Lucid Scribe\\";
        internal HourViewControl objHourView;
        internal PlaylistControl objPlaylist;

        public MainForm()
        {
            InitializeComponent();
        }

        private void tmrLoad_Tick(object sender, EventArgs e)
        {
            tmrLoad.Enabled = false;

            try
            {
                objHourView = new HourViewControl();
                objHourView.Dock = DockStyle.Fill;
                objHourView.Visible = false;
                objHourView.DoubleClicked += objHourView_DoubleClicked;
                objHourView.MinuteSelected += objHourView_MinuteSelected;
                pnlContainer.Controls.Add(objHourView);

                objPlaylist = new PlaylistControl();
                objPlaylist.Dock = DockStyle.Fill;
                objPlaylist.Visible = false;
                objPlaylist.AnthemPlayed += objPlaylist_AnthemPlayed;
                objPlaylist.PlaylistChanged += objPlaylist_PlaylistChanged;
                pnlContainer.Controls.Add(objPlaylist);

                toolLogs_Click(toolLogs, EventArgs.Empty);
                objPlaylist.PreLoadPlaylist();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.Main.Load()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            Loaded = true;
        }

        /// <summary>
        /// Opens the file named on this start's command line, if any.
        /// </summary>
        public void LoadImport()
        {
            string[] arrArgs = Environment.GetCommandLineArgs();
            if (arrArgs.Length > 1)
            {
                TransferCommandLine(string.Join(" ", arrArgs, 1, arrArgs.Length - 1));
            }
        }

        /// <summary>
        /// Opens a file handed over on a command line: a playlist, an EDF file or an hour file.
        /// </summary>
        public void TransferCommandLine(string CommandLine)
        {
            try
            {
                string strFile = CommandLine.Trim().Trim('"');
                if (!File.Exists(strFile))
                {
                    return;
                }

                switch (Path.GetExtension(strFile).ToLower())
                {
                    case ".ld3":
                        OpenPlaylistFile(strFile);
                        break;
                    case ".edf":
                        ImportEdf(strFile);
                        break;
                    case ".lsd":
                        ShowHour(strFile);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.Main.TransferCommandLine()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The hour file of this hour: Days\yyyy\MM\dd\HH.lsd.
        /// </summary>
        internal string CurrentHourFile()
        {
            DateTime dtNow = DateTime.Now;
            return Path.Combine(m_strPath, "Days", dtNow.ToString("yyyy"), dtNow.ToString("MM"), dtNow.ToString("dd"), dtNow.ToString("HH") + ".lsd");
        }

        /// <summary>
        /// The hour files (named by their two-digit hour) of an hour file or of a folder and its
        /// subfolders, in path order.
        /// </summary>
        internal static List<string> GetHourFiles(string strPath)
        {
            var lstFiles = new List<string>();
            if (File.Exists(strPath))
            {
                if (IsHourFile(strPath))
                {
                    lstFiles.Add(strPath);
                }
            }
            else if (Directory.Exists(strPath))
            {
                foreach (string strFile in Directory.GetFiles(strPath, "*.lsd", SearchOption.AllDirectories))
                {
                    if (IsHourFile(strFile))
                    {
                        lstFiles.Add(strFile);
                    }
                }
            }

            lstFiles.Sort(StringComparer.Ordinal);
            return lstFiles;
        }

        internal static bool IsHourFile(string strFile)
        {
            string strName = Path.GetFileNameWithoutExtension(strFile);
            return Path.GetExtension(strFile).ToLower() == ".lsd" && strName.Length == 2 && char.IsDigit(strName[0]) && char.IsDigit(strName[1]);
        }

        public void TransferFocus()
        {
            Show();
            WindowState = FormWindowState.Normal;
            Activate();
        }
    }
}
