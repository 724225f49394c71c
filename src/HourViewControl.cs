/*
 * Loads one hour of readings from an XML hour file into the chart set up in the designer half.
 * Each selected plugin becomes one spline series, and that plugin's comments become callouts; the
 * method returns the sum of all values. Clicking a callout raises MinuteSelected with the minute
 * stored in its anchor point's tooltip, and a double-click raises DoubleClicked. The copy items
 * resize the chart with Maximize, put a 640x320 image on the clipboard, then restore it with
 * Minimize. Add Note writes a Comment element into the file and reloads it, using the HourFile,
 * Hour, m_strPlugins and m_strFirstPlugin values set by the last LoadHour.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace zenrelio.LucidScribe
{
    public partial class HourViewControl
    {
        /// <summary>
        /// Handlers get the ToolTip text of a data point; LoadHour sets it to the M element's N
        /// attribute, and only on points that received a callout.
        /// </summary>
        public delegate void MinuteSelectedEventHandler(string Minute);

        /// <summary>
        /// Raised from graph_MouseDown when a callout is left-clicked.
        /// </summary>
        public event MinuteSelectedEventHandler MinuteSelected;

        public delegate void DoubleClickedEventHandler();

        public event DoubleClickedEventHandler DoubleClicked;

        /// <summary>
        /// Path of the last loaded hour file; mnuAddNote_Click loads, edits and saves this same
        /// path.
        /// </summary>
        public string HourFile;

        /// <summary>
        /// Hour text as passed to LoadHour; every use parses it with Convert.ToInt32, so it must be
        /// numeric text.
        /// </summary>
        public string Hour;
        /// <summary>
        /// Per-plugin .lsd styling files are looked up in the Plugins folder under this path.
        /// </summary>
        private string m_strPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\zenrelio\\Lucid Scribe\\";
        /// <summary>
        /// Plugin filter from the last LoadHour ("ALL" or a comma-separated list), kept so the
        /// reload after Add Note shows the same series.
        /// </summary>
        private string m_strPlugins;
        private string m_strFirstPlugin;

        public HourViewControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads every plugin found in the file.
        /// </summary>
        public int LoadHour(string strFile, string Hour)
        {
            return LoadHour(strFile, Hour, "ALL");
        }

        /// <summary>
        /// Returns the sum of every V value across all loaded plugins, truncated to int; for
        /// example, values 1.5 and 2 in one plugin and 3 in another give 6.5, which is returned as
        /// 6. Missing attributes or unparsable numbers throw.
        /// </summary>
        public int LoadHour(string strFile, string selectedHour, string Plugins)
        {
            HourFile = strFile;
            Hour = selectedHour;
            m_strPlugins = Plugins;
            m_strFirstPlugin = null;
            var strHour = Hour;
            // Pads single-digit hours: "7" and "07" both become "07", while "12" keeps its text.
            if(Convert.ToInt32(strHour) < 10)
            {
                strHour = "0" + Convert.ToInt32(strHour).ToString();
            }

            double dblTotal = 0;
            // The title is made of the names of the three folders above the file plus the hour
            // range, e.g. hour 7 gives "a/b/c - 07:00 - 07:59". The file must lie at least three
            // folders deep for every Parent to exist.
            lblTitle.Text = new DirectoryInfo(strFile).Parent.Parent.Parent.Name + "/" + new DirectoryInfo(strFile).Parent.Parent.Name + "/" + new DirectoryInfo(strFile).Parent.Name + " - " + strHour + ":00 - " + strHour + ":59";
            // A 1-based position counter for the first loaded plugin's points, used to place the
            // x-axis labels.
            double dblIndex = 0;
            var xDocument = new XmlDocument();
            xDocument.Load(strFile);
            // Series, callouts and custom labels are cleared so that a reload, such as the one
            // after Add Note, rebuilds the chart instead of adding to it.
            graph.Series.Clear();
            graph.Annotations.Clear();
            this.graph.ChartAreas[0].AxisX.CustomLabels.Clear();

            // Counts the plugins loaded so far; axis labels are added only while it equals 1.
            int intPlugins = 0;
            foreach (XmlNode xPlugin in xDocument.DocumentElement.SelectNodes("Plugins/Plugin"))
            {
                var loadPlugin = false;
                // The filter match is exact and case-sensitive, with no trimming, so "A, B"
                // matches a plugin named " B" but not "B".
                if (Plugins == "ALL")
                {
                    loadPlugin = true;
                } else
                {
                    var pluginsArray = Plugins.Split(',');
                    foreach(string plugin in pluginsArray)
                    {
                        if(plugin == xPlugin.Attributes["Name"].InnerText)
                        {
                            loadPlugin = true;
                            break;
                        }
                    }
                }

                if(loadPlugin)
                {
                    // The first plugin loaded from this hour file; each load starts it anew.
                    if(string.IsNullOrEmpty(m_strFirstPlugin))
                    {
                        m_strFirstPlugin = xPlugin.Attributes["Name"].InnerText;
                    }

                    var myseries = graph.Series.Add(xPlugin.Attributes["Name"].InnerText);
                    myseries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
                    // Styling is optional: without a .lsd file, the series keeps the chart's
                    // default color, dash style and width.
                    if (File.Exists(m_strPath + "Plugins" + "\\" + xPlugin.Attributes["Name"].InnerText + ".lsd"))
                    {
                        var pluginConfigReader = new XmlDocument();
                        pluginConfigReader.Load(m_strPath + "Plugins" + "\\" + xPlugin.Attributes["Name"].InnerText + ".lsd");
                        var color = pluginConfigReader.DocumentElement.SelectSingleNode("Plugin/Color").InnerText;
                        var defaultColor = Color.White.ToArgb();
                        // The color is stored as ARGB integer text. White's value (-1) counts as
                        // unset and leaves the palette color, so a white line never lands on the
                        // white plot area.
                        if (color != defaultColor.ToString())
                        {
                            myseries.Color = Color.FromArgb(Convert.ToInt32(pluginConfigReader.DocumentElement.SelectSingleNode("Plugin/Color").InnerText));
                        }

                        if (pluginConfigReader.DocumentElement.SelectSingleNode("Plugin/DashStyle") != null)
                        {
                            var borderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
                            // Unknown dash names fall back to Solid, the same as "Solid" itself.
                            switch (pluginConfigReader.DocumentElement.SelectSingleNode("Plugin/DashStyle").InnerText)
                            {
                                case "Dash":
                                    {
                                        borderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
                                        break;
                                    }

                                case "DashDot":
                                    {
                                        borderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
                                        break;
                                    }

                                case "DashDotDot":
                                    {
                                        borderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
                                        break;
                                    }

                                case "Dot":
                                    {
                                        borderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
                                        break;
                                    }

                                case "Solid":
                                    {
                                        borderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
                                        break;
                                    }

                                default:
                                    {
                                        borderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
                                        break;
                                    }
                            }

                            myseries.BorderDashStyle = borderDashStyle;
                        }

                        if (pluginConfigReader.DocumentElement.SelectSingleNode("Plugin/LineWidth") != null)
                        {
                            // LineWidth must parse as an integer, or the load throws.
                            myseries.BorderWidth = Convert.ToInt32(pluginConfigReader.DocumentElement.SelectSingleNode("Plugin/LineWidth").InnerText);
                        }
                    }

                    intPlugins = intPlugins + 1;
                    // Each M element is one minute: V holds the value and N the minute label.
                    foreach (XmlNode M in xPlugin.SelectNodes("M"))
                    {
                        // Values are written with a decimal point, whatever the culture.
                        myseries.Points.Add(new double[] { Convert.ToDouble(M.Attributes["V"].InnerText, System.Globalization.CultureInfo.InvariantCulture) });
                        dblTotal = dblTotal + Convert.ToDouble(M.Attributes["V"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        // X-axis labels come from the first loaded plugin alone; points of later
                        // plugins take the same x positions by index.
                        if (intPlugins == 1)
                        {
                            dblIndex = dblIndex + 1;
                            // A label is added for every minute whose N ends in 0 or 5, spanning
                            // from five below to five above the point's position. For example, if
                            // N "15" is the 16th M, its label covers 11 to 21 and is centred on
                            // point 16.
                            if (M.Attributes["N"].InnerText.EndsWith("0") | M.Attributes["N"].InnerText.EndsWith("5"))
                            {
                                this.graph.ChartAreas[0].AxisX.CustomLabels.Add(dblIndex - 5, dblIndex + 5, M.Attributes["N"].InnerText);
                            }
                        }

                        // Every comment in the file is scanned for each minute of each plugin, so
                        // the work grows with minutes times comments.
                        foreach (XmlNode xComment in xDocument.DocumentElement.SelectNodes("Comments/Comment"))
                        {
                            // Takes this plugin's comments for this minute and skips type TCMP;
                            // minutes compare as numbers, so Minute "05" matches N "5".
                            if (xComment.Attributes["Plugin"].InnerText == xPlugin.Attributes["Name"].InnerText && !(xComment.Attributes["Type"].InnerText == "TCMP") && Convert.ToInt32(xComment.Attributes["Minute"].InnerText) == Convert.ToInt32(M.Attributes["N"].InnerText))
                            {
                                // Builds HH:MM:SS text, e.g. hour 7, minute 5, second 30 gives
                                // "07:05:30"; values of 10 or more keep their original text.
                                string strFullHour;
                                if (Convert.ToInt32(Hour) < 10)
                                {
                                    strFullHour = "0" + Convert.ToInt32(Hour).ToString();
                                }
                                else
                                {
                                    strFullHour = Hour;
                                }

                                if (Convert.ToInt32(xComment.Attributes["Minute"].InnerText) < 10)
                                {
                                    strFullHour = strFullHour + ":0" + Convert.ToInt32(xComment.Attributes["Minute"].InnerText).ToString();
                                }
                                else
                                {
                                    strFullHour = strFullHour + ":" + xComment.Attributes["Minute"].InnerText;
                                }

                                if (Convert.ToInt32(xComment.Attributes["Second"].InnerText) < 10)
                                {
                                    strFullHour = strFullHour + ":0" + Convert.ToInt32(xComment.Attributes["Second"].InnerText).ToString();
                                }
                                else
                                {
                                    strFullHour = strFullHour + ":" + xComment.Attributes["Second"].InnerText;
                                }

                                // Dream and Lucid Dream get a cloud, while Comment, Anthem and
                                // Reminder get a rounded rectangle; any other type keeps the
                                // annotation's default style.
                                var mycallout = new System.Windows.Forms.DataVisualization.Charting.CalloutAnnotation();
                                if (xComment.Attributes["Type"].InnerText == "Dream")
                                {
                                    mycallout.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.CalloutStyle.Cloud;
                                }
                                else if (xComment.Attributes["Type"].InnerText == "Lucid Dream")
                                {
                                    mycallout.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.CalloutStyle.Cloud;
                                }
                                else if (xComment.Attributes["Type"].InnerText == "Comment")
                                {
                                    mycallout.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.CalloutStyle.RoundedRectangle;
                                }
                                else if (xComment.Attributes["Type"].InnerText == "Anthem")
                                {
                                    mycallout.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.CalloutStyle.RoundedRectangle;
                                }
                                else if (xComment.Attributes["Type"].InnerText == "Reminder")
                                {
                                    mycallout.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.CalloutStyle.RoundedRectangle;
                                }

                                mycallout.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                                mycallout.ForeColor = Color.MidnightBlue;
                                mycallout.LineColor = Color.SteelBlue;
                                // A fresh GUID keeps annotation names unique even when several
                                // comments fall on the same minute.
                                mycallout.Name = Guid.NewGuid().ToString();
                                mycallout.ShadowColor = Color.MidnightBlue;
                                mycallout.ShadowOffset = 1;
                                mycallout.Text = strFullHour + " - " + xComment.InnerText;
                                mycallout.Tag = strFullHour;
                                mycallout.AnchorAlignment = ContentAlignment.BottomCenter;
                                // The callout is anchored to the point just added for this minute.
                                // That point's tooltip is set to N, which graph_MouseDown later
                                // sends out through MinuteSelected.
                                mycallout.AnchorDataPoint = myseries.Points[myseries.Points.Count - 1];
                                graph.Annotations.Add(mycallout);
                                myseries.Points[myseries.Points.Count - 1].ToolTip = M.Attributes["N"].InnerText;
                            }
                        }
                    }
                }
            }

            return (int)dblTotal;
        }

        /// <summary>
        /// Each move first resets every callout to white with MidnightBlue text, then highlights
        /// only the callout under the cursor. Any exception is ignored, leaving the cursor as it
        /// was.
        /// </summary>
        private void graph_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                var h = graph.HitTest(e.X, e.Y);
                foreach (var mycallout in graph.Annotations)
                {
                    mycallout.BackColor = Color.White;
                    mycallout.ForeColor = Color.MidnightBlue;
                }

                if (h.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.DataPoint | h.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.DataPointLabel | h.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.LegendItem)
                {
                    Cursor = Cursors.Default;
                }
                else if (h.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.Annotation)
                {
                    Cursor = Cursors.Hand;
                    ((System.Windows.Forms.DataVisualization.Charting.Annotation)h.Object).BackColor = Color.FromArgb(200, 65, 140, 240);
                    ((System.Windows.Forms.DataVisualization.Charting.Annotation)h.Object).ForeColor = Color.White;
                }
                else
                {
                    Cursor = Cursors.Default;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only a left click on a callout has an effect; data points, their labels and legend items
        /// are matched but do nothing.
        /// </summary>
        private void graph_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var h = graph.HitTest(e.X, e.Y);
                System.Windows.Forms.DataVisualization.Charting.DataPoint hitPoint = null;
                if (h.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.DataPoint | h.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.DataPointLabel | h.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.LegendItem)
                {
                }
                else if (h.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.Annotation)
                {
                    // The anchor point is the one whose tooltip LoadHour set to the minute, so the
                    // event carries that N text.
                    hitPoint = ((System.Windows.Forms.DataVisualization.Charting.Annotation)h.Object).AnchorDataPoint;
                    if ((MinuteSelected != null))
                    {
                        MinuteSelected(hitPoint.ToolTip);
                    }
                }
            }
        }

        /// <summary>
        /// Passes a chart double-click on to DoubleClicked subscribers.
        /// </summary>
        private void graph_DoubleClick(object sender, EventArgs e)
        {
            if ((DoubleClicked != null))
            {
                DoubleClicked();
            }
        }

        /// <summary>
        /// Saved by Maximize and put back by Minimize, so Maximize must run first.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.ElementPosition tmpInnerPlotPosition;

        /// <summary>
        /// Frees the GDI handle that Bitmap.GetHbitmap creates.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32")]
        private static extern bool DeleteObject(IntPtr hObject);

        private void mnuCopyToClipboard_Click(object sender, EventArgs e)
        {
            CopyToClipboard(false);
        }

        private void mnuCopyWithAxes_Click(object sender, EventArgs e)
        {
            CopyToClipboard(true);
        }

        /// <summary>
        /// Order matters: enlarge the chart, give callouts a LightSteelBlue background for the
        /// image, draw, then turn callouts white again and restore the layout.
        /// </summary>
        private void CopyToClipboard(bool keepAxes)
        {
            Maximize(keepAxes);
            foreach (var callout in graph.Annotations)
            {
                callout.BackColor = Color.LightSteelBlue;
            }

            // 640x320 matches the size Maximize gives the chart, so the whole chart fills the
            // bitmap.
            using var bmp = new Bitmap(640, 320, PixelFormat.Format32bppArgb);
            graph.DrawToBitmap(bmp, new Rectangle(0, 0, 640, 320));
            // GetHbitmap creates a separate GDI bitmap, and Image.FromHbitmap builds a new image
            // from it, so the handle can be freed after the copy.
            var hBitmap = bmp.GetHbitmap();
            Clipboard.SetImage(Image.FromHbitmap(hBitmap));
            // The GDI bitmap is deleted once copied; Mono's gdi32 (libgdiplus) has no DeleteObject.
            if (Environment.OSVersion.Platform != PlatformID.Unix)
            {
                DeleteObject(hBitmap);
            }

            foreach (var callout in graph.Annotations)
            {
                callout.BackColor = Color.White;
            }

            Minimize();
        }

        /// <summary>
        /// Pins the chart to the top-left corner so the fixed 640x320 size is not stretched by
        /// anchoring. Without axes, the background becomes transparent and the plot area fills the
        /// whole chart area, which pushes the axis labels out of view.
        /// </summary>
        public void Maximize(bool keepAxes)
        {
            graph.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            graph.Width = 640;
            graph.Height = 320;
            graph.BackColor = Color.White;
            tmpInnerPlotPosition = this.graph.ChartAreas[0].InnerPlotPosition;

            if (!keepAxes)
            {
                graph.BackColor = Color.Transparent;
                this.graph.ChartAreas[0].InnerPlotPosition = new System.Windows.Forms.DataVisualization.Charting.ElementPosition(0, 0, 100, 100);
            }
        }

        /// <summary>
        /// Restores the designer layout: the control's 774x431 size minus 6 and 28 gives the
        /// chart's 768x403 size below the title bar.
        /// </summary>
        public void Minimize()
        {
            this.graph.ChartAreas[0].InnerPlotPosition = tmpInnerPlotPosition;
            graph.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
            graph.Width = Width - 6;
            graph.Height = Height - 28;
            graph.BackColor = Color.LightSteelBlue;
        }

        /// <summary>
        /// The hour is locked to the shown hour, and minute and second start at 30.
        /// </summary>
        private void mnuAddNote_Click(object sender, EventArgs e)
        {
            var noteForm = new NoteForm();
            noteForm.cmbHour.Enabled = false;
            if(Convert.ToInt32(Hour) < 10)
            {
                noteForm.cmbHour.Text = "0" + Convert.ToInt32(Hour).ToString();
            } else
            {
                noteForm.cmbHour.Text = Hour;
            }

            noteForm.cmbMinute.Text = "30";
            noteForm.cmbSecond.Text = "30";
            var dialogResult = noteForm.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                string strFullHour;
                // This hour comes from the current clock, not from Hour, but only the minute and
                // second parts (timeLine[1] and timeLine[2]) are written to the file.
                if (DateTime.Now.Hour < 10)
                {
                    strFullHour = "0" + DateTime.Now.Hour.ToString();
                }
                else
                {
                    strFullHour = DateTime.Now.Hour.ToString();
                }

                // Minute and second are padded only when below 10, e.g. "5" becomes ":05";
                // non-numeric text throws.
                if (Convert.ToInt32(noteForm.cmbMinute.Text) < 10)
                {
                    strFullHour = strFullHour + ":0" + noteForm.cmbMinute.Text;
                }
                else
                {
                    strFullHour = strFullHour + ":" + noteForm.cmbMinute.Text;
                }

                if (Convert.ToInt32(noteForm.cmbSecond.Text) < 10)
                {
                    strFullHour = strFullHour + ":0" + noteForm.cmbSecond.Text;
                }
                else
                {
                    strFullHour = strFullHour + ":" + noteForm.cmbSecond.Text;
                }

                var timeLine = strFullHour.Split(':');

                // The note text is escaped so that &, <, > and quotes cannot break the XML. The
                // note is filed under the first plugin loaded from the shown hour, so it shows as
                // a callout on that plugin's series.
                var strXMLComment = "<Comment Plugin='" + m_strFirstPlugin + "' Type='Comment' Minute='" + timeLine[1] + "' Second='" + timeLine[2] + "' >" + System.Security.SecurityElement.Escape(noteForm.txtNote.Text) + "</Comment>";
                // The new element is inserted by replacing the closing Comments tag text in the
                // serialized document with the comment plus that tag. If the file has no such
                // closing tag, for instance a self-closing Comments element, nothing is added;
                // every occurrence is replaced.
                strXMLComment = strXMLComment + "</Comments>";
                var xDocument = new XmlDocument();
                xDocument.Load(HourFile);
                xDocument.LoadXml(xDocument.OuterXml.Replace(@"</Comments>", strXMLComment));
                xDocument.Save(HourFile);
                // Reloading with the same filter redraws the chart so the new callout appears on
                // the first plugin's series.
                LoadHour(HourFile, Hour, m_strPlugins);
            }
        }
    }
}
