/*
 * Drives the hour view. Current writes this hour's file if it is missing, shows it and starts
 * tmrUpdate, whose ticks reload the file when its last write time differs from m_dtCurrentHour;
 * polling stops once Current is no longer checked. Anthem events append a comment with the minute
 * and second to the current hour file, and Options saves a plugin's chart color and reloads the
 * view. A double-click opens the same hour in a FullScreenForm, where choosing a minute starts a
 * replay. ShowHour and CreateHourFile are shared helpers.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;

namespace zenrelio.LucidScribe
{
    public partial class MainForm
    {
        // The last write time of the current hour file when it was last shown.
        private DateTime m_dtCurrentHour;

        /// <summary>
        /// Shows this hour's file (written empty if missing) and watches it for changes.
        /// </summary>
        private void toolCurrent_Click(object sender, EventArgs e)
        {
            try
            {
                string strFile = CurrentHourFile();
                // Ensures the file exists before its write time is read and it is loaded.
                CreateHourFile(strFile);
                // Empties the tree and checks only Current, which tmrUpdate_Tick tests on each
                // tick.
                ClearSection(toolCurrent);
                TreeNode objNode = trvProjects.Nodes.Add(Path.GetFileName(strFile));
                objNode.Tag = strFile;
                objNode.ImageIndex = 5;
                objNode.SelectedImageIndex = 5;
                // Sets the baseline, so only later writes trigger a reload.
                m_dtCurrentHour = File.GetLastWriteTime(strFile);
                ShowHour(strFile);
                tmrUpdate.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.HourView.Current()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// While Current is shown, reloads the current hour when its file has changed.
        /// </summary>
        private void tmrUpdate_Tick(object sender, EventArgs e)
        {
            // Disabled during the work so a slow reload or an open error box cannot overlap the
            // next tick. It is re-enabled only on success, so one error stops polling until
            // Current is clicked again.
            tmrUpdate.Enabled = false;
            if (!toolCurrent.Checked)
            {
                // Leaves the timer off, which ends polling once another section has been chosen.
                return;
            }

            try
            {
                // The path is recomputed on every tick rather than kept from the click; a path not
                // yet on disk is skipped.
                string strFile = CurrentHourFile();
                // Any difference in write time, earlier or later, counts as a change.
                if (File.Exists(strFile) && File.GetLastWriteTime(strFile) != m_dtCurrentHour)
                {
                    m_dtCurrentHour = File.GetLastWriteTime(strFile);
                    ShowHour(strFile);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.HourView.Update()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            tmrUpdate.Enabled = true;
        }

        /// <summary>
        /// Writes a plugin's chart color into Plugins\Name.lsd and reloads the chart.
        /// </summary>
        private void mnuToolsOptions_Click(object sender, EventArgs e)
        {
            try
            {
                string strPlugin = "";
                // Suggests the selected plugin file's name in the Plugins section, or else the
                // name of the hour view's first series.
                if (toolPlugins.Checked && trvProjects.SelectedNode != null && File.Exists((string)trvProjects.SelectedNode.Tag))
                {
                    strPlugin = Path.GetFileNameWithoutExtension((string)trvProjects.SelectedNode.Tag);
                }
                else if (objHourView.graph.Series.Count > 0)
                {
                    strPlugin = objHourView.graph.Series[0].Name;
                }

                strPlugin = Interaction.InputBox("Plugin:", "Options", strPlugin);
                // An empty name, which InputBox also returns on Cancel, ends here without writing
                // anything.
                if (strPlugin == "")
                {
                    return;
                }

                using (var objColorDialog = new ColorDialog())
                {
                    if (objColorDialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    string strFile = Path.Combine(m_strPath, "Plugins", strPlugin + ".lsd");
                    var objXmlDocument = new XmlDocument();
                    if (File.Exists(strFile))
                    {
                        objXmlDocument.Load(strFile);
                    }
                    else
                    {
                        // A plugin without a settings file starts with a Solid dash style and a
                        // line width of 1.
                        objXmlDocument.LoadXml("<LucidScribe><Plugin><Color></Color><DashStyle>Solid</DashStyle><LineWidth>1</LineWidth></Plugin></LucidScribe>");
                    }

                    // The color is stored as a signed ARGB integer; opaque red, for example, is
                    // -65536.
                    objXmlDocument.DocumentElement.SelectSingleNode("Plugin/Color").InnerText = objColorDialog.Color.ToArgb().ToString();
                    objXmlDocument.Save(strFile);
                }

                if (objHourView.Visible)
                {
                    // Reloading the same file and hour redraws the chart with the new color.
                    objHourView.LoadHour(objHourView.HourFile, objHourView.Hour);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.HourView.Options()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void objHourView_DoubleClicked()
        {
            try
            {
                // Shown modally and disposed once Escape closes it.
                using (var objFullScreenForm = new FullScreenForm())
                {
                    objFullScreenForm.objHourView.LoadHour(objHourView.HourFile, objHourView.Hour);
                    // A minute chosen in full screen starts a replay of the main view's hour,
                    // which is the same file loaded here.
                    objFullScreenForm.objHourView.MinuteSelected += objHourView_MinuteSelected;
                    objFullScreenForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.HourView.FullScreen()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void objHourView_MinuteSelected(string Minute)
        {
            // Minute arrives as text, and Convert.ToInt32 throws if it is not numeric.
            StartReplay(objHourView.HourFile, Convert.ToInt32(Minute));
        }

        /// <summary>
        /// Adds an Anthem comment, at this minute and second, to the current hour file.
        /// </summary>
        private void objPlaylist_AnthemPlayed(string Track, string PluginName)
        {
            try
            {
                // Reading the time once keeps minute and second consistent. Two separate reads
                // near 14:59:59 could give minute 59 but second 00.
                DateTime dtNow = DateTime.Now;
                string strFile = CurrentHourFile();
                // The comment goes into the hour that is current now, even if the view shows
                // another hour.
                CreateHourFile(strFile);
                var objXmlDocument = new XmlDocument();
                objXmlDocument.Load(strFile);
                XmlElement xComment = objXmlDocument.CreateElement("Comment");
                xComment.SetAttribute("Plugin", PluginName);
                xComment.SetAttribute("Type", "Anthem");
                xComment.SetAttribute("Minute", dtNow.ToString("mm"));
                xComment.SetAttribute("Second", dtNow.ToString("ss"));
                xComment.InnerText = Track;
                objXmlDocument.DocumentElement.SelectSingleNode("Comments").AppendChild(xComment);
                // Written as a single line with OuterXml, the same way HourFile.Merge writes its
                // files.
                File.WriteAllText(strFile, objXmlDocument.OuterXml);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.HourView.Anthem()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Shows an hour file in the hour view, its hour taken from the file name.
        /// </summary>
        private void ShowHour(string strFile)
        {
            try
            {
                // The hour view takes the playlist view's place.
                objPlaylist.Visible = false;
                objHourView.Visible = true;
                // The hour is the file name without its extension, so 03.lsd gives '03'.
                objHourView.LoadHour(strFile, Path.GetFileNameWithoutExtension(strFile));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.HourView.Load()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Writes an empty hour file, and its folders, where it is missing. Its Comments element has an
        /// explicit closing tag: Add Note splices into "</Comments>".
        /// </summary>
        private static void CreateHourFile(string strFile)
        {
            // An existing file is left untouched, so repeated calls never reset its data.
            if (!File.Exists(strFile))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(strFile));
                File.WriteAllText(strFile, HourFile.Empty);
            }
        }
    }
}
