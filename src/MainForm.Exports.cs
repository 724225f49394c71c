/*
 * Handles the tree's export and replay actions. Each one starts from the hour files that
 * GetHourFiles returns for the selected node's path. The CSV export writes one row per minute
 * value of each plugin. The video export renders each hour's chart as one JPEG frame and passes
 * the frames to AviWriter. Replay hands the same file list to a new ReplayForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace zenrelio.LucidScribe
{
    public partial class MainForm
    {
        private void mnuTrvExport_Click(object sender, EventArgs e)
        {
            try
            {
                var objSaveFileDialog = new SaveFileDialog();
                objSaveFileDialog.Filter = "CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";
                // Cancelling the dialog leaves before any file is created.
                if (objSaveFileDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                using (var objWriter = new StreamWriter(objSaveFileDialog.FileName))
                {
                    objWriter.WriteLine("Date,Hour,Minute,Plugin,Value");
                    foreach (string strFile in GetHourFiles((string)trvProjects.SelectedNode.Tag))
                    {
                        // Date comes from the three folders above the file and Hour from its name,
                        // so A/B/C/03.lsd starts each row with 'A/B/C,03,'.
                        string strLine = HourDate(strFile) + "," + Path.GetFileNameWithoutExtension(strFile) + ",";
                        var objXmlDocument = new XmlDocument();
                        objXmlDocument.Load(strFile);
                        foreach (XmlElement xPlugin in objXmlDocument.DocumentElement.SelectNodes("Plugins/Plugin"))
                        {
                            foreach (XmlElement M in xPlugin.SelectNodes("M"))
                            {
                                // V is parsed and rewritten with the invariant culture, so the
                                // decimal separator is never a comma that would split the column.
                                // A V that cannot be parsed throws, and the rows written before it
                                // stay in the file.
                                objWriter.WriteLine(strLine + M.GetAttribute("N") + "," + xPlugin.GetAttribute("Name") + "," + Convert.ToDouble(M.GetAttribute("V"), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.Export.File()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void mnuTrvExportToVideo_Click(object sender, EventArgs e)
        {
            try
            {
                var objSaveFileDialog = new SaveFileDialog();
                objSaveFileDialog.Filter = "AVI Files (*.avi)|*.avi|All Files (*.*)|*.*";
                if (objSaveFileDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                // Each hour drawn as the hour view's Copy with Axes draws it.
                var lstFrames = new List<byte[]>();
                // One hour view that is never shown is reused for every hour and disposed at the
                // end.
                using (var objFrameView = new HourViewControl())
                {
                    foreach (string strFile in GetHourFiles((string)trvProjects.SelectedNode.Tag))
                    {
                        objFrameView.LoadHour(strFile, Path.GetFileNameWithoutExtension(strFile));
                        objFrameView.Maximize(true);
                        foreach (var callout in objFrameView.graph.Annotations)
                        {
                            // Callouts get the LightSteelBlue background before each hour is
                            // drawn.
                            callout.BackColor = Color.LightSteelBlue;
                        }

                        using (var bmp = new Bitmap(640, 320, PixelFormat.Format32bppArgb))
                        using (var objStream = new MemoryStream())
                        {
                            // Each hour becomes one 640×320 frame, the same size passed to
                            // AviWriter, so ten hour files make a ten-second video at one frame
                            // per second.
                            objFrameView.graph.DrawToBitmap(bmp, new Rectangle(0, 0, 640, 320));
                            bmp.Save(objStream, ImageFormat.Jpeg);
                            lstFrames.Add(objStream.ToArray());
                        }

                        // Minimize undoes the Maximize above before the next hour is loaded.
                        objFrameView.Minimize();
                    }
                }

                // All frames are held in memory until every hour is drawn. An empty list still
                // writes an AVI with no frames.
                AviWriter.Write(objSaveFileDialog.FileName, 640, 320, lstFrames);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.Export.Video()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void mnuTrvReplay_Click(object sender, EventArgs e)
        {
            // Replay from the menu always starts at minute 0.
            StartReplay((string)trvProjects.SelectedNode.Tag, 0);
        }

        /// <summary>
        /// Replays the hour files of a file or folder, starting at the given minute of the first.
        /// </summary>
        private void StartReplay(string strPath, int intMinute)
        {
            try
            {
                var objReplayForm = new ReplayForm();
                objReplayForm.m_lstFiles = GetHourFiles(strPath);
                objReplayForm.m_intMinute = intMinute;
                // Show is modeless, so the main window stays usable during the replay.
                objReplayForm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.Replay.Start()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// An hour file's three enclosing folder names, as the hour view's title joins them:
        /// 2026/12/14, or Database/Subject/Entry.
        /// </summary>
        internal static string HourDate(string strFile)
        {
            DirectoryInfo objFolder = new FileInfo(strFile).Directory;
            // The file must be at least three folders deep, or Parent.Parent is null and this
            // throws. For example, X/A/B/C/05.lsd gives 'A/B/C'.
            return objFolder.Parent.Parent.Name + "/" + objFolder.Parent.Name + "/" + objFolder.Name;
        }
    }
}
