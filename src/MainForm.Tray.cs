/*
 * Keeps the app reachable through its tray icon: hiding the window, reopening it with
 * TransferFocus, exiting, and picking the update timer's interval from the Overclock menu, whose
 * items act as a single choice. While animation is on, a timer plots the current hour file's
 * latest value on the small chart and copies the chart into the icon on each tick.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;

namespace zenrelio.LucidScribe
{
    public partial class MainForm
    {
        private void minimizeToTaskbarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The window lives on in the tray icon.
            Hide();
        }

        private void icoSysTray_DoubleClick(object sender, EventArgs e)
        {
            TransferFocus();
        }

        private void mnuTrayOpen_Click(object sender, EventArgs e)
        {
            TransferFocus();
        }

        private void mnuTrayExit_Click(object sender, EventArgs e)
        {
            icoSysTray.Visible = false;
            Application.Exit();
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mnuTrayExit_Click(sender, e);
        }

        private void mnuTrayOverclock_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Each item's Tag holds its interval in milliseconds.
            tmrUpdate.Interval = Convert.ToInt32(e.ClickedItem.Tag);
        }

        /// <summary>
        /// Only the item that became checked clears the others; their own unchecking re-enters here
        /// and returns at once, so this does not loop.
        /// </summary>
        private void mnuTrayOverclock_CheckedChanged(object sender, EventArgs e)
        {
            var objItem = (ToolStripMenuItem)sender;
            if (!objItem.Checked)
            {
                return;
            }

            foreach (ToolStripMenuItem objOther in mnuTrayOverclock.DropDownItems)
            {
                if (objOther != objItem)
                {
                    objOther.Checked = false;
                }
            }
        }

        /// <summary>
        /// Adds the current hour's latest value to the hidden 16x16 graph and draws it into the tray icon.
        /// </summary>
        private void tmrSystray_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while a tick runs and restarted at the end only if animation is
            // still checked; after an error it stays off.
            tmrSystray.Enabled = false;

            try
            {
                double dblValue = 0;
                string strFile = CurrentHourFile();
                if (File.Exists(strFile))
                {
                    var objXmlDocument = new XmlDocument();
                    objXmlDocument.Load(strFile);
                    // The path matches the last M of each Plugin, and SelectSingleNode takes the
                    // first match, so the value comes from the first Plugin; with no file or no M,
                    // 0 is plotted.
                    XmlNode objLast = objXmlDocument.DocumentElement.SelectSingleNode("Plugins/Plugin/M[last()]");
                    if (objLast != null)
                    {
                        dblValue = Convert.ToDouble(objLast.Attributes["V"].InnerText, CultureInfo.InvariantCulture);
                    }
                }

                if (graph.Series.Count == 0)
                {
                    graph.Series.Add("Tray").ChartType = SeriesChartType.Spline;
                }

                graph.Series[0].Points.Add(dblValue);
                // One point per tick, at most 16, so the icon shows the last 16 ticks.
                if (graph.Series[0].Points.Count > 16)
                {
                    graph.Series[0].Points.RemoveAt(0);
                }

                var objBitmap = new Bitmap(16, 16);
                graph.DrawToBitmap(objBitmap, new Rectangle(0, 0, 16, 16));
                icoSysTray.Icon = Icon.FromHandle(objBitmap.GetHicon());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.Systray.Animate()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            tmrSystray.Enabled = mnuTrayAnimateIcon.Checked;
        }

        private void mnuTrayAnimateIcon_CheckedChanged(object sender, EventArgs e)
        {
            tmrSystray.Enabled = mnuTrayAnimateIcon.Checked;
        }
    }
}
