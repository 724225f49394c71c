/*
 * Brings outside recordings into the per-hour .lsd files under m_strPath, or copies a whole
 * database folder in. The text export, hypnogram and EDF paths each turn samples into sums and
 * counts keyed by hour file and minute: AddSample for the first two, two-dimensional arrays for
 * EDF. Each minute's mean is then handed to HourFile.Merge under a plugin or signal label. After a
 * successful import a tool strip button is clicked so the shown section loads again. Each handler
 * catches its own exceptions and reports them in a message box titled by the import kind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
    public partial class MainForm
    {
        private void mnuFileImportEDF_Click(object sender, EventArgs e)
        {
            try
            {
                var objOpenFileDialog = new OpenFileDialog();
                objOpenFileDialog.Filter = "European Data Format (*.edf)|*.edf|All Files (*.*)|*.*";
                if (objOpenFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    ImportEdf(objOpenFileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.Import.EDF()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void mnuFileImportLucidScribe_Click(object sender, EventArgs e)
        {
            try
            {
                var objFolderBrowserDialog = new FolderBrowserDialog();
                objFolderBrowserDialog.Description = "Choose a Lucid Scribe database folder.";
                if (objFolderBrowserDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The trailing separator is trimmed first, since Path.GetFileName of a path
                    // ending in one returns an empty string.
                    string strName = Path.GetFileName(objFolderBrowserDialog.SelectedPath.TrimEnd(Path.DirectorySeparatorChar));
                    string strDatabase = Path.Combine(m_strPath, "Databases", strName);
                    // Numbering starts at 2, so the first clash becomes "Name 2", then "Name 3",
                    // until a free folder name is found; an existing database is never copied
                    // over.
                    int intNumber = 2;
                    while (Directory.Exists(strDatabase))
                    {
                        strDatabase = Path.Combine(m_strPath, "Databases", strName + " " + intNumber);
                        intNumber++;
                    }

                    CopyFolder(objFolderBrowserDialog.SelectedPath, strDatabase);
                    toolDatabases.PerformClick();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.Import.LucidScribe()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Recursive: the files of each level are copied first, then each subfolder repeats this
        /// into a same-named subfolder. File.Copy is called without overwrite, so a file already at
        /// the target throws into the caller's catch.
        /// </summary>
        private static void CopyFolder(string strFrom, string strTo)
        {
            Directory.CreateDirectory(strTo);
            foreach (string strFile in Directory.GetFiles(strFrom))
            {
                File.Copy(strFile, Path.Combine(strTo, Path.GetFileName(strFile)));
            }

            foreach (string strFolder in Directory.GetDirectories(strFrom))
            {
                CopyFolder(strFolder, Path.Combine(strTo, Path.GetFileName(strFolder)));
            }
        }

        /// <summary>
        /// The three device imports differ only in the device name, which is both the folder under
        /// Databases and the plugin name written into the hour files.
        /// </summary>
        private void mnuImportInspecData_Click(object sender, EventArgs e)
        {
            ImportTextExport("INSPEC");
        }

        private void mnuImportLucidTrainerData_Click(object sender, EventArgs e)
        {
            ImportTextExport("Lucid Trainer");
        }

        private void mnuFileImportSingularityExperience_Click(object sender, EventArgs e)
        {
            ImportTextExport("Singularity Experience");
        }

        /// <summary>
        /// A device's text export, one "yyyy-MM-dd HH:mm:ss,value" sample a line, becomes
        /// Databases\device\file name\yyyy-MM-dd\HH.lsd with Plugin device. Other lines are skipped.
        /// </summary>
        private void ImportTextExport(string strDevice)
        {
            try
            {
                var objOpenFileDialog = new OpenFileDialog();
                objOpenFileDialog.Filter = "Text Files (*.txt;*.csv)|*.txt;*.csv|All Files (*.*)|*.*";
                if (objOpenFileDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                // Samples from one export land under Databases\device\export name, so exports with
                // different names stay in separate entries and re-importing the same name reaches
                // the same hour files again.
                string strFolder = Path.Combine(m_strPath, "Databases", strDevice, Path.GetFileNameWithoutExtension(objOpenFileDialog.FileName));
                // Keyed by full hour file path; each minute maps to a two-element array of running
                // sum and count.
                var dicHours = new Dictionary<string, SortedDictionary<int, double[]>>();
                foreach (string strLine in File.ReadAllLines(objOpenFileDialog.FileName))
                {
                    string[] arrFields = strLine.Split(',');
                    DateTime dtSample;
                    double dblValue;
                    // A line needs exactly two comma-separated fields, a timestamp in that exact
                    // format and an invariant-culture number. Anything else, such as a header line
                    // or a value with a decimal comma (which makes three fields), fails a test and
                    // is skipped.
                    if (arrFields.Length == 2 && DateTime.TryParseExact(arrFields[0].Trim(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSample) && double.TryParse(arrFields[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out dblValue))
                    {
                        // A sample at 23:07:45 goes to its date's folder, file 23.lsd, minute 7;
                        // seconds are dropped, so all samples within a minute share one sum.
                        AddSample(dicHours, Path.Combine(strFolder, dtSample.ToString("yyyy-MM-dd"), dtSample.ToString("HH") + ".lsd"), dtSample.Minute, dblValue);
                    }
                }

                WriteMeans(dicHours, strDevice);
                toolDatabases.PerformClick();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.Import." + strDevice + "()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Adds a sample to the sum and count of its hour file's minute.
        /// </summary>
        private static void AddSample(Dictionary<string, SortedDictionary<int, double[]>> dicHours, string strFile, int intMinute, double dblValue)
        {
            // Creates the hour and minute entries on first use; index 0 is the running sum, index
            // 1 the count. Values 3 and 5 in minute 7 leave {8, 2}, which WriteMeans turns into 4.
            if (!dicHours.ContainsKey(strFile))
            {
                dicHours[strFile] = new SortedDictionary<int, double[]>();
            }

            if (!dicHours[strFile].ContainsKey(intMinute))
            {
                dicHours[strFile][intMinute] = new double[2];
            }

            dicHours[strFile][intMinute][0] += dblValue;
            dicHours[strFile][intMinute][1]++;
        }

        /// <summary>
        /// Writes each minute's mean as the plugin's value into its hour file.
        /// </summary>
        private static void WriteMeans(Dictionary<string, SortedDictionary<int, double[]>> dicHours, string strPlugin)
        {
            // Every minute entry was created by AddSample and counted at once, so the count is at
            // least 1 and the division never sees zero.
            foreach (KeyValuePair<string, SortedDictionary<int, double[]>> objHour in dicHours)
            {
                var dicValues = new SortedDictionary<int, double>();
                foreach (KeyValuePair<int, double[]> objMinute in objHour.Value)
                {
                    dicValues[objMinute.Key] = objMinute.Value[0] / objMinute.Value[1];
                }

                HourFile.Merge(objHour.Key, strPlugin, dicValues, new SortedDictionary<int, string>());
            }
        }

        /// <summary>
        /// A hypnogram, one sleep stage a line for each 30-second epoch from the start of the day's
        /// (or entry's) first hour, becomes Plugin "Hypnogram" in its hour files. A day under Logs
        /// starts at its first hour; an entry's hours, around the clock, begin after their largest
        /// gap (22 for 00, 01, 22 and 23).
        /// </summary>
        private void mnuTrvImportHypnogram_Click(object sender, EventArgs e)
        {
            try
            {
                // The selected node's Tag holds the day or entry folder; hour file names such as
                // 07.lsd become the hour numbers, here 7.
                string strFolder = (string)trvProjects.SelectedNode.Tag;
                List<int> lstHours = GetHourFiles(strFolder).ConvertAll(strFile => Convert.ToInt32(Path.GetFileNameWithoutExtension(strFile)));
                int intFirstHour = lstHours[0];
                // The path is compared with a trailing separator, so neither Days itself nor a
                // sibling such as "Days2" counts as lying under Days.
                if (!Path.GetFullPath(strFolder).StartsWith(Path.GetFullPath(Path.Combine(m_strPath, "Days")) + Path.DirectorySeparatorChar))
                {
                    // The wrap-around gap from the last hour to the first is the starting guess.
                    // For hours 0, 1, 22, 23 it is 0 + 24 - 23 = 1; the step from 1 to 22 is 21,
                    // larger, so the start becomes 22; the remaining steps of 1 do not beat it.
                    int intGap = lstHours[0] + 24 - lstHours[lstHours.Count - 1];
                    for (int intIndex = 1; intIndex < lstHours.Count; intIndex++)
                    {
                        if (lstHours[intIndex] - lstHours[intIndex - 1] > intGap)
                        {
                            intGap = lstHours[intIndex] - lstHours[intIndex - 1];
                            intFirstHour = lstHours[intIndex];
                        }
                    }
                }

                var objOpenFileDialog = new OpenFileDialog();
                objOpenFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
                if (objOpenFileDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                var dicHours = new Dictionary<string, SortedDictionary<int, double[]>>();
                string[] arrLines = File.ReadAllLines(objOpenFileDialog.FileName);
                for (int intEpoch = 0; intEpoch < arrLines.Length; intEpoch++)
                {
                    double dblStage;
                    // Lines are matched case-insensitively after trimming; N-prefixed and bare
                    // digit stages are both accepted, and N3 and N4 share one value. Any other
                    // line, blank or header included, is skipped by continue but still uses up its
                    // epoch, so later lines keep their times.
                    switch (arrLines[intEpoch].Trim().ToUpper())
                    {
                        case "W":
                            dblStage = 0;
                            break;
                        case "R":
                            dblStage = 1;
                            break;
                        case "N1":
                        case "1":
                            dblStage = 2;
                            break;
                        case "N2":
                        case "2":
                            dblStage = 3;
                            break;
                        case "N3":
                        case "3":
                        case "N4":
                        case "4":
                            dblStage = 4;
                            break;
                        default:
                            continue;
                    }

                    // Two 30-second epochs make a minute. Epoch 301 is minute 150; with a first
                    // hour of 22 that is hour (22 + 2) % 24 = 0, file 00.lsd, minute 30. Both
                    // epochs of a minute are averaged, so W then R is stored as 0.5.
                    int intMinute = intEpoch / 2;
                    string strHour = ((intFirstHour + intMinute / 60) % 24).ToString("00");
                    AddSample(dicHours, Path.Combine(strFolder, strHour + ".lsd"), intMinute % 60, dblStage);
                }

                WriteMeans(dicHours, "Hypnogram");
                // The section shown is loaded again.
                foreach (ToolStripButton objSection in toolStrip.Items)
                {
                    if (objSection.Checked)
                    {
                        objSection.PerformClick();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.Import.Hypnogram()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Imports an EDF file: its signals are listed in ImportEdfFileForm, and each checked one's
        /// per-minute mean is written into Databases\Database\Subject\Entry\HH.lsd, with the eye
        /// movement comments when asked for.
        /// </summary>
        private void ImportEdf(string strFile)
        {
            try
            {
                using (var objReader = new BinaryReader(File.OpenRead(strFile)))
                {
                    // The fixed 256-byte EDF header: patient field at 8, start date and time as 16
                    // adjacent characters at 168, record count at 236, record duration in seconds
                    // at 244 and signal count at 252.
                    string strHeader = Encoding.ASCII.GetString(objReader.ReadBytes(256));
                    string strPatient = strHeader.Substring(8, 80).Trim();
                    DateTime dtStart = DateTime.ParseExact(strHeader.Substring(168, 16), "dd.MM.yyHH.mm.ss", CultureInfo.InvariantCulture);
                    int intRecords = Convert.ToInt32(strHeader.Substring(236, 8).Trim());
                    double dblDuration = Convert.ToDouble(strHeader.Substring(244, 8).Trim(), CultureInfo.InvariantCulture);
                    int intSignals = Convert.ToInt32(strHeader.Substring(252, 4).Trim());

                    // The signal header holds each field for all signals in turn: label 16,
                    // transducer 80, dimension 8, physical min 8, max 8, digital min 8, max 8,
                    // prefiltering 80, samples per record 8, reserved 32.
                    string strSignals = Encoding.ASCII.GetString(objReader.ReadBytes(256 * intSignals));
                    var arrLabels = new string[intSignals];
                    var arrSamples = new int[intSignals];
                    var arrScale = new double[intSignals];
                    var arrOffset = new double[intSignals];
                    for (int intSignal = 0; intSignal < intSignals; intSignal++)
                    {
                        arrLabels[intSignal] = strSignals.Substring(intSignal * 16, 16).Trim();
                        // Each field block starts at the sum of the earlier field widths times the
                        // signal count: physical minimum at 104 * ns because label, transducer and
                        // dimension take 16 + 80 + 8 bytes per signal; signal i's entry lies i * 8
                        // further.
                        double dblPhysMin = Convert.ToDouble(strSignals.Substring(104 * intSignals + intSignal * 8, 8).Trim(), CultureInfo.InvariantCulture);
                        double dblPhysMax = Convert.ToDouble(strSignals.Substring(112 * intSignals + intSignal * 8, 8).Trim(), CultureInfo.InvariantCulture);
                        double dblDigMin = Convert.ToDouble(strSignals.Substring(120 * intSignals + intSignal * 8, 8).Trim(), CultureInfo.InvariantCulture);
                        double dblDigMax = Convert.ToDouble(strSignals.Substring(128 * intSignals + intSignal * 8, 8).Trim(), CultureInfo.InvariantCulture);
                        arrSamples[intSignal] = Convert.ToInt32(strSignals.Substring(216 * intSignals + intSignal * 8, 8).Trim());
                        // Linear map from stored integers to physical units. With physical 0 to
                        // 100 and digital 0 to 1000 the scale is 0.1 and the offset 0, so a stored
                        // 500 becomes 50.
                        arrScale[intSignal] = (dblPhysMax - dblPhysMin) / (dblDigMax - dblDigMin);
                        arrOffset[intSignal] = dblPhysMin - dblDigMin * arrScale[intSignal];
                    }

                    var objImportEdfFileForm = new ImportEdfFileForm();
                    for (int intSignal = 0; intSignal < intSignals; intSignal++)
                    {
                        // The third column is samples per second: 256 samples in a 1-second record
                        // show as 256. Rows are added in signal order, so list row i is signal i
                        // later on.
                        objImportEdfFileForm.lstChannels.Items.Add(new ListViewItem(new string[] { arrLabels[intSignal], intSignal.ToString(), (arrSamples[intSignal] / dblDuration).ToString(CultureInfo.InvariantCulture) }));
                        objImportEdfFileForm.channelComboBox.Items.Add(arrLabels[intSignal]);
                        objImportEdfFileForm.tossChannelComboBox.Items.Add(arrLabels[intSignal]);
                    }

                    if (objImportEdfFileForm.ShowDialog(this) != DialogResult.OK)
                    {
                        objImportEdfFileForm.Dispose();
                        return;
                    }

                    // Empty fields fall back to "EDF", the header's patient field and the start
                    // date; the subject is read from the txtResearcher box.
                    string strDatabase = objImportEdfFileForm.txtDatabase.Text.Trim() == "" ? "EDF" : objImportEdfFileForm.txtDatabase.Text.Trim();
                    string strSubject = objImportEdfFileForm.txtResearcher.Text.Trim() == "" ? strPatient : objImportEdfFileForm.txtResearcher.Text.Trim();
                    string strEntry = objImportEdfFileForm.txtEntry.Text.Trim() == "" ? dtStart.ToString("yyyy-MM-dd") : objImportEdfFileForm.txtEntry.Text.Trim();
                    var arrChecked = new bool[intSignals];
                    for (int intSignal = 0; intSignal < intSignals; intSignal++)
                    {
                        arrChecked[intSignal] = objImportEdfFileForm.lstChannels.Items[intSignal].Checked;
                    }

                    // Array.IndexOf gives -1 when detection is off or the label is not found; no
                    // signal index is -1, so the detector then never runs, and a missing toss
                    // channel likewise disables tossing.
                    int intChannel = objImportEdfFileForm.chkDetectEyeMovements.Checked ? Array.IndexOf(arrLabels, objImportEdfFileForm.channelComboBox.Text) : -1;
                    int intToss = Array.IndexOf(arrLabels, objImportEdfFileForm.tossChannelComboBox.Text);
                    double dblYThreshold = (double)objImportEdfFileForm.yThresholdInput.Value;
                    int intXUp = (int)objImportEdfFileForm.xThresholdInput.Value;
                    int intXDown = (int)objImportEdfFileForm.x2ThresholdInput.Value;
                    int intCount = (int)objImportEdfFileForm.eyeMoveCountInput.Value;
                    // The half-life, counted in samples of the detection channel, becomes the
                    // running mean's smoothing factor: after that many samples an old value's
                    // weight has halved. A half-life of 1 gives 0.5; 10 gives about 0.067.
                    double dblAlpha = 1 - Math.Pow(0.5, 1 / (double)objImportEdfFileForm.halfLifeInput.Value);
                    double dblTossThreshold = (double)objImportEdfFileForm.tossThresholdInput.Value;
                    objImportEdfFileForm.Dispose();

                    // Minutes are counted from the start of the recording's first hour.
                    DateTime dtFirstHour = dtStart.Date.AddHours(dtStart.Hour);
                    // A start at 23:41:30 gives a first hour of 23:00 and 2490 seconds before the
                    // first sample. With 10 records of 30 seconds, (2490 + 300) / 60 = 46.5,
                    // truncated to 46, plus 1 gives 47 minute slots, 0 to 46.
                    double dblFirstSecond = (dtStart - dtFirstHour).TotalSeconds;
                    int intMinutes = (int)((dblFirstSecond + intRecords * dblDuration) / 60) + 1;
                    var arrSums = new double[intSignals, intMinutes];
                    var arrCounts = new int[intSignals, intMinutes];
                    var arrTossSums = new double[intMinutes];
                    var arrMovements = new int[intMinutes];

                    // The eye movement detector: 0 waiting, 1 above the threshold, 2 back under it.
                    double dblMean = double.NaN;
                    int intState = 0;
                    int intUp = 0;
                    int intDown = 0;
                    int intMovementMinute = 0;

                    // Each data record holds, for every signal in turn, its samples as
                    // little-endian 16-bit integers, the byte order ReadInt16 uses. The reader
                    // already stands past both header blocks, which were read in full.
                    for (int intRecord = 0; intRecord < intRecords; intRecord++)
                    {
                        for (int intSignal = 0; intSignal < intSignals; intSignal++)
                        {
                            for (int intSample = 0; intSample < arrSamples[intSignal]; intSample++)
                            {
                                double dblValue = objReader.ReadInt16() * arrScale[intSignal] + arrOffset[intSignal];
                                // Sample time from the first hour's start, in minutes: with 2490
                                // seconds lead, record 3 and sample 128 of 256 in 1-second
                                // records, (2490 + 3.5) / 60 = 41.56, so minute 41.
                                int intMinute = (int)((dblFirstSecond + (intRecord + intSample / (double)arrSamples[intSignal]) * dblDuration) / 60);
                                arrSums[intSignal, intMinute] += dblValue;
                                arrCounts[intSignal, intMinute]++;
                                if (intSignal == intToss)
                                {
                                    arrTossSums[intMinute] += Math.Abs(dblValue);
                                }

                                if (intSignal == intChannel)
                                {
                                    // The running mean starts at the channel's first value rather
                                    // than zero, so the threshold is relative from the first
                                    // sample on.
                                    if (double.IsNaN(dblMean))
                                    {
                                        dblMean = dblValue;
                                    }

                                    // With X Up 3 and X Down 2: three samples above mean plus
                                    // threshold reach state 1 with a count of 3. The first sample
                                    // back under passes the X Up test and enters state 2, counting
                                    // below as the first down sample. A second one under completes
                                    // it, and one movement is added to the minute where the rise
                                    // began.
                                    bool boolAbove = dblValue > dblMean + dblYThreshold;
                                    if (intState == 0 && boolAbove)
                                    {
                                        intState = 1;
                                        intUp = 1;
                                        intMovementMinute = intMinute;
                                    }
                                    else if (intState == 1 && boolAbove)
                                    {
                                        intUp++;
                                    }
                                    else if (intState == 1)
                                    {
                                        // A movement shorter than X Up Threshold is no movement.
                                        intState = intUp >= intXUp ? 2 : 0;
                                        intDown = 0;
                                    }
                                    else if (intState == 2 && boolAbove)
                                    {
                                        intState = 1;
                                        intUp++;
                                    }

                                    // This runs on the same sample that entered state 2, so an X
                                    // Down of 1 completes the movement on the falling sample
                                    // itself.
                                    if (intState == 2)
                                    {
                                        intDown++;
                                        if (intDown >= intXDown)
                                        {
                                            arrMovements[intMovementMinute]++;
                                            intState = 0;
                                        }
                                    }

                                    // The mean moves after the comparison on every sample,
                                    // movements included, so each sample is judged against the
                                    // mean of those before it.
                                    dblMean += dblAlpha * (dblValue - dblMean);
                                }
                            }
                        }
                    }

                    // Hours past midnight wrap in the file name, so a recording from 23:41 writes
                    // 23.lsd and then 00.lsd into this same folder.
                    string strFolder = Path.Combine(m_strPath, "Databases", strDatabase, strSubject, strEntry);
                    // One pass per 60-minute slice of the minute arrays: 47 minutes give hour 0
                    // only, 61 give hours 0 and 1.
                    for (int intHour = 0; intHour * 60 < intMinutes; intHour++)
                    {
                        string strHourFile = Path.Combine(strFolder, dtFirstHour.AddHours(intHour).ToString("HH") + ".lsd");
                        for (int intSignal = 0; intSignal < intSignals; intSignal++)
                        {
                            var dicValues = new SortedDictionary<int, double>();
                            var dicComments = new SortedDictionary<int, string>();
                            for (int intMinute = intHour * 60; intMinute < Math.Min(intMinutes, intHour * 60 + 60); intMinute++)
                            {
                                // Unchecked signals get no values, but the eye-movement channel
                                // can still receive comments when it is unchecked.
                                if (arrChecked[intSignal] && arrCounts[intSignal, intMinute] > 0)
                                {
                                    dicValues[intMinute % 60] = arrSums[intSignal, intMinute] / arrCounts[intSignal, intMinute];
                                }

                                // The detection is tossed where the toss channel's mean absolute
                                // value is above the toss threshold.
                                bool boolTossed = intToss >= 0 && arrCounts[intToss, intMinute] > 0 && arrTossSums[intMinute] / arrCounts[intToss, intMinute] > dblTossThreshold;
                                // A comment needs samples of this channel in that minute, at least
                                // the set number of movements and no toss; with a count setting of
                                // 3, a minute with 2 movements gets none.
                                if (intSignal == intChannel && arrCounts[intSignal, intMinute] > 0 && arrMovements[intMinute] >= intCount && !boolTossed)
                                {
                                    dicComments[intMinute % 60] = "Eye movements: " + arrMovements[intMinute];
                                }
                            }

                            if (dicValues.Count > 0 || dicComments.Count > 0)
                            {
                                HourFile.Merge(strHourFile, arrLabels[intSignal], dicValues, dicComments);
                            }
                        }
                    }
                }

                toolDatabases.PerformClick();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.Import.EDF()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
