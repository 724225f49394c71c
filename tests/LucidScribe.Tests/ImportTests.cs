/*
 * Drives the import menus of a freshly started main window end to end and checks the hour files
 * they leave under the data folder. Each test builds its input on disk: an EDF file from WriteEdf,
 * a text export, a hypnogram or a database folder. It then clicks a menu item or hands the file
 * over as a command line, and Run answers the modal forms that follow: the EDF form is set up by a
 * callback, file dialogs get the input path, and any message box fails the test. Values and
 * Comments read the written XML back as space-separated minute=value strings for comparison.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace zenrelio.LucidScribe.Tests
{
	public class ImportTests
	{
		/// <summary>
		/// Message texts collected by Run. xUnit builds a new instance of the class for each test,
		/// so the list starts empty in every test, and Run asserts that it is still empty.
		/// </summary>
		private readonly List<string> m_lstMessages = new List<string>();

		[Fact]
		public void EdfFromMenuWritesMinuteMeansAcrossTheHour()
		{
			MainForm objMainForm = Start.MainForm();
			// EEG at 4 Hz alternates 5 either side of 10, 20, ... a minute; EMG at 2 Hz is 7.
			string strName = "edf" + Guid.NewGuid().ToString("N");
			// Sample k of the 4 Hz EEG lies in second k/4, which is 30 + k/4 seconds after 10:58,
			// so (30 + k/4)/60 is the minute offset. Second 29 gives 0, so minute 58 has mean 10;
			// second 30 gives 1, so minute 59 has mean 20. The ±5 alternation cancels in each
			// mean, and 240 one-second records end at 11:02:30.
			string strEdf = WriteEdf(strName, "02.01.24", "10.58.30", 240, new[] { "EEG", "EMG" }, new[] { 4, 2 },
				(intSignal, k) => intSignal == 1 ? 7 : 10 * ((30 + k / 4) / 60 + 1) + (k % 2 == 0 ? 5 : -5));
			// A first run where the decimal mark is a comma: the default toss threshold is 0.02.
			string strSettings = Path.Combine(Start.Root, "ImportEdfSettings.lsd");
			// With the saved EDF settings gone, the form shows its defaults, which is what the
			// 0.02 check reads. The finally block deletes them again so that later tests also
			// start from defaults.
			File.Delete(strSettings);
			decimal decToss = 0;
			CultureInfo objCulture = CultureInfo.CurrentCulture;
			// Under de-DE the decimal separator is a comma, so the default must still come out as
			// 0.02 under that culture.
			CultureInfo.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				// Both channels are kept and the three naming boxes are emptied. The folder
				// asserted below then shows the fallbacks: EDF as the database, strName (which
				// WriteEdf puts in the patient field and the file name), and the recording day as
				// a yyyy-MM-dd folder.
				Run(strEdf, objForm => { decToss = objForm.tossThresholdInput.Value; objForm.lstChannels.Items[0].Checked = true; objForm.lstChannels.Items[1].Checked = true; objForm.txtDatabase.Text = ""; objForm.txtResearcher.Text = ""; objForm.txtEntry.Text = ""; }, () => objMainForm.mnuFileImportEDF.PerformClick());
			}
			finally
			{
				// The culture is restored in finally so that a failed Run cannot leave the rest of
				// the run under de-DE.
				CultureInfo.CurrentCulture = objCulture;
				File.Delete(strSettings);
			}

			Assert.Equal(0.02m, decToss);

			string strFolder = Path.Combine(Start.Root, "Databases", "EDF", strName, "2024-01-02");
			// The recording crosses the hour, so minutes 58 and 59 land in 10.lsd and minutes 00
			// to 02 land in 11.lsd.
			Assert.Equal("58=10 59=20", Values(Path.Combine(strFolder, "10.lsd"), "EEG"));
			Assert.Equal("00=30 01=40 02=50", Values(Path.Combine(strFolder, "11.lsd"), "EEG"));
			Assert.Equal("00=7 01=7 02=7", Values(Path.Combine(strFolder, "11.lsd"), "EMG"));
			// A Comments element is written even when there is nothing to put in it.
			Assert.Contains("<Comments></Comments>", File.ReadAllText(Path.Combine(strFolder, "10.lsd")));
			// LoadHour is expected to return the sum of every minute value in the hour across both
			// plugins: EEG 30 + 40 + 50 plus EMG 7 × 3 = 21.
			Assert.Equal(30 + 40 + 50 + 21, objMainForm.objHourView.LoadHour(Path.Combine(strFolder, "11.lsd"), "11"));
			objMainForm.Close();
		}

		[Fact]
		public void EdfEyeMovementsCountLongMovementsAndTossNoisyMinutes()
		{
			MainForm objMainForm = Start.MainForm();
			// Per minute of EOG (20 Hz): the starts of 10-sample and 3-sample movements of 200.
			int[][] arrLong = { new[] { 100, 300 }, new[] { 100, 300 }, new[] { 100 }, new[] { 100, 300, 500 } };
			// At 20 Hz a minute is 1200 samples, so each inner array lists sample offsets within
			// one minute, with one row per minute for four minutes.
			int[][] arrShort = { new int[0], new[] { 700, 800, 900 }, new int[0], new int[0] };
			string strName = "eog" + Guid.NewGuid().ToString("N");
			// k / 1200 picks the minute row and k % 1200 the offset within it. TOSS runs at 1 Hz,
			// so its k counts seconds: it reads 10 from second 180, the start of the fourth
			// minute, and 0 before that.
			string strEdf = WriteEdf(strName, "03.01.24", "12.00.00", 240, new[] { "EOG", "TOSS" }, new[] { 20, 1 }, (intSignal, k) =>
				intSignal == 1 ? (k >= 180 ? 10 : 0) : (arrLong[k / 1200].Any(i => k % 1200 >= i && k % 1200 < i + 10) || arrShort[k / 1200].Any(i => k % 1200 >= i && k % 1200 < i + 3) ? 200 : 0));
			// The file arrives through TransferCommandLine, so no file dialog is expected and the
			// null path is never typed.
			Run(null, objForm =>
			{
				objForm.lstChannels.Items[0].Checked = true;
				objForm.lstChannels.Items[1].Checked = false;
				objForm.txtDatabase.Text = strName;
				objForm.txtResearcher.Text = "Subject";
				objForm.txtEntry.Text = "Night";
				objForm.chkDetectEyeMovements.Checked = true;
				objForm.channelComboBox.Text = "EOG";
				objForm.tossChannelComboBox.Text = "TOSS";
				objForm.yThresholdInput.Value = 100;
				objForm.xThresholdInput.Value = 5;
				objForm.x2ThresholdInput.Value = 3;
				objForm.eyeMoveCountInput.Value = 2;
				objForm.halfLifeInput.Value = 1048576;
				objForm.tossThresholdInput.Value = 5;
			}, () => objMainForm.TransferCommandLine(strEdf));

			string strFile = Path.Combine(Start.Root, "Databases", strName, "Subject", "Night", "12.lsd");
			// Minute 00 has two long movements. Minute 01 has two long and three short ones but
			// still counts 2, so 3-sample movements do not count. Minute 02 has one, below the
			// required 2. Minute 03 has three, but TOSS reads 10, above the threshold of 5, so it
			// gets no comment.
			Assert.Equal("00=EOG:Eye movements: 2 01=EOG:Eye movements: 2", Comments(strFile));
			Assert.Equal("", Values(strFile, "TOSS"));
			objMainForm.Close();
		}

		[Fact]
		public void DatabaseFolderIsCopiedUnderAFreeName()
		{
			MainForm objMainForm = Start.MainForm();
			string strName = "db" + Guid.NewGuid().ToString("N");
			// The source sits one level above the data folder, outside the Databases tree.
			string strFrom = Path.Combine(Start.Root, "..", strName);
			Directory.CreateDirectory(Path.Combine(strFrom, "Subject", "Night"));
			File.WriteAllText(Path.Combine(strFrom, "Subject", "Night", "05.lsd"), "<LucidScribe><Plugins></Plugins><Comments></Comments></LucidScribe>");
			// A database of the same name already exists, so the copy must go to the next free
			// name, "<name> 2".
			Directory.CreateDirectory(Path.Combine(Start.Root, "Databases", strName));
			Start.Answer(objForm =>
			{
				TreeView trvFolders = Start.AllControls(objForm).OfType<TreeView>().First();
				// SelectedPath on the dialog's tree view is set through reflection, public or not,
				// because the test cannot pick the folder by hand.
				trvFolders.GetType().GetProperty("SelectedPath", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).SetValue(trvFolders, Path.GetFullPath(strFrom));
				Start.AllControls(objForm).OfType<Button>().First(objButton => objButton.Text == "OK").PerformClick();
			}, () => objMainForm.mnuFileImportLucidScribe.PerformClick());

			Assert.True(File.Exists(Path.Combine(Start.Root, "Databases", strName + " 2", "Subject", "Night", "05.lsd")));
			objMainForm.Close();
		}

		[Fact]
		public void TextExportBecomesMinuteMeansAndSkipsMalformedLines()
		{
			MainForm objMainForm = Start.MainForm();
			string strName = "inspec" + Guid.NewGuid().ToString("N");
			string strFile = Path.Combine(Start.Root, "..", strName + ".txt");
			// The 09:59 readings 1 and 3 average to 2. At 10:00 the "x" reading is dropped, so 5.5
			// stands alone. The 10:01 line has no seconds and yields no minute at all.
			File.WriteAllLines(strFile, new[] { "Time,Value", "2024-01-04 09:59:10,1", "2024-01-04 09:59:50,3", "2024-01-04 10:00:05,5.5", "2024-01-04 10:00:20,x", "2024-01-04 10:01,9" });
			// No EDF form opens here, so the null callback is never invoked.
			Run(strFile, null, () => objMainForm.mnuImportInspecData.PerformClick());

			string strFolder = Path.Combine(Start.Root, "Databases", "INSPEC", strName, "2024-01-04");
			Assert.Equal("59=2", Values(Path.Combine(strFolder, "09.lsd"), "INSPEC"));
			Assert.Equal("00=5.5", Values(Path.Combine(strFolder, "10.lsd"), "INSPEC"));
			objMainForm.Close();
		}

		[Fact]
		public void HypnogramMergesIntoTheDaysHoursAndCreatesMissingOnes()
		{
			MainForm objMainForm = Start.MainForm();
			string strFolder = Path.Combine(Start.Root, "Databases", "hyp" + Guid.NewGuid().ToString("N"), "Subject", "Night");
			Directory.CreateDirectory(strFolder);
			File.WriteAllText(Path.Combine(strFolder, "22.lsd"), "<LucidScribe><Plugins><Plugin Name=\"EEG\"><M N=\"00\" V=\"1\" /></Plugin></Plugins><Comments></Comments></LucidScribe>");
			// After midnight comes last: the night starts at 22.
			File.WriteAllText(Path.Combine(strFolder, "00.lsd"), "<LucidScribe><Plugins></Plugins><Comments></Comments></LucidScribe>");
			// Each minute takes the mean of two consecutive lines. The first eight lines fill
			// minutes 00 to 03, and "x" is skipped, so minute 03 comes from "4" alone.
			var lstLines = new List<string> { "W", "W", "R", "N1", "2", "N3", "4", "x" };
			// 112 W lines fill minutes 04 to 59, so the two N2 lines become minute 00 of hour 23,
			// a file that does not exist yet.
			lstLines.AddRange(Enumerable.Repeat("W", 112));
			lstLines.AddRange(new[] { "N2", "N2" });
			string strFile = Path.Combine(Start.Root, "..", "hyp" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllLines(strFile, lstLines);
			TreeNode objNode = objMainForm.trvProjects.Nodes.Add("Night");
			// The node is tagged with the folder path and selected, so the tree's Import Hypnogram
			// item acts on this folder.
			objNode.Tag = strFolder;
			objMainForm.trvProjects.SelectedNode = objNode;
			Run(strFile, null, () => objMainForm.mnuTrvImportHypnogram.PerformClick());

			Assert.StartsWith("00=0 01=1.5 02=3.5 03=4 04=0", Values(Path.Combine(strFolder, "22.lsd"), "Hypnogram"));
			// The existing EEG values of 22.lsd must survive the merge.
			Assert.Equal("00=1", Values(Path.Combine(strFolder, "22.lsd"), "EEG"));
			Assert.Equal("00=3", Values(Path.Combine(strFolder, "23.lsd"), "Hypnogram"));

			// A day under Logs starts at its first hour, and Logs stays shown.
			string strDay = Path.Combine(Start.Root, "Days", "2029", "01", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(strDay);
			File.Copy(Path.Combine(strFolder, "00.lsd"), Path.Combine(strDay, "00.lsd"));
			File.Copy(Path.Combine(strFolder, "00.lsd"), Path.Combine(strDay, "22.lsd"));
			// Switching to Logs makes the day folder behave as a Logs day: there, 00 is the first
			// hour, so the hypnogram starts in 00.lsd.
			objMainForm.toolLogs.PerformClick();
			objNode = objMainForm.trvProjects.Nodes.Add("Day");
			objNode.Tag = strDay;
			objMainForm.trvProjects.SelectedNode = objNode;
			Run(strFile, null, () => objMainForm.mnuTrvImportHypnogram.PerformClick());
			Assert.StartsWith("00=0 01=1.5", Values(Path.Combine(strDay, "00.lsd"), "Hypnogram"));
			Assert.True(objMainForm.toolLogs.Checked);
			objMainForm.Close();
		}

		/// <summary>
		/// Runs the action, choosing the file in its file dialog and setting up the EDF form and
		/// pressing Import; no message box may show.
		/// </summary>
		private void Run(string strFile, Action<ImportEdfFileForm> actEdf, Action action)
		{
			Start.Answer(objForm =>
			{
				// The EDF form is tested first: the callback sets it up and Import is clicked, all
				// inside this answer.
				if (objForm is ImportEdfFileForm objEdfForm)
				{
					actEdf(objEdfForm);
					objEdfForm.btnImport.PerformClick();
				}
				else if (Start.MessageText(objForm) != null)
				{
					m_lstMessages.Add(Start.MessageText(objForm));
					objForm.Close();
				}
				else
				{
					// Any other modal form is taken to be a file dialog and is given strFile.
					Start.ChooseFile(objForm, strFile);
				}
			}, action);
			// A message box during the import fails the test, even though Run already closed it.
			Assert.Empty(m_lstMessages);
		}

		private static string Values(string strFile, string strPlugin)
		{
			var objXmlDocument = new XmlDocument();
			objXmlDocument.Load(strFile);
			// Joins each M element of the named plugin as N=V, in document order. The result is an
			// empty string when the plugin has no values.
			return string.Join(" ", objXmlDocument.SelectNodes("//Plugin[@Name='" + strPlugin + "']/M").Cast<XmlElement>().Select(M => M.GetAttribute("N") + "=" + M.GetAttribute("V")));
		}

		private static string Comments(string strFile)
		{
			var objXmlDocument = new XmlDocument();
			objXmlDocument.Load(strFile);
			// Lists every comment as Minute=Plugin:text, in document order.
			return string.Join(" ", objXmlDocument.SelectNodes("//Comment").Cast<XmlElement>().Select(C => C.GetAttribute("Minute") + "=" + C.GetAttribute("Plugin") + ":" + C.InnerText));
		}

		/// <summary>
		/// Writes an EDF file of 1-second records whose samples are 0.5 physical units a digital step;
		/// value(signal, sample index) gives each physical value.
		/// </summary>
		private static string WriteEdf(string strName, string strDate, string strTime, int intRecords, string[] arrLabels, int[] arrRates, Func<int, int, double> value)
		{
			// Invariant culture keeps numbers such as 16383.5 written with a point under any
			// culture. Values are padded with spaces but not cut, so each value must fit its
			// width.
			Func<object, int, string> Field = (objValue, intWidth) => Convert.ToString(objValue, CultureInfo.InvariantCulture).PadRight(intWidth);
			int intSignals = arrLabels.Length;
			// These are the fixed EDF header fields in order. The header length is 256 bytes plus
			// 256 per signal, and date and time must each be 8 characters.
			var objHeader = new StringBuilder(Field(0, 8) + Field(strName, 80) + Field("", 80) + strDate + strTime + Field(256 * (intSignals + 1), 8) + Field("", 44) + Field(intRecords, 8) + Field(1, 8) + Field(intSignals, 4));
			// Each field is written for every signal before the next field, and the widths add up
			// to 256 per signal. Physical range 32767.5 over digital range 65535 gives 0.5 per
			// step, so digital d maps to -16384 + (d + 32768) × 0.5 = d/2.
			foreach (var objField in new[] { Tuple.Create(16, "label"), Tuple.Create(80, ""), Tuple.Create(8, "uV"), Tuple.Create(8, "-16384"), Tuple.Create(8, "16383.5"), Tuple.Create(8, "-32768"), Tuple.Create(8, "32767"), Tuple.Create(80, ""), Tuple.Create(8, "rate"), Tuple.Create(32, "") })
			{
				for (int intSignal = 0; intSignal < intSignals; intSignal++)
				{
					objHeader.Append(Field(objField.Item2 == "label" ? arrLabels[intSignal] : objField.Item2 == "rate" ? (object)arrRates[intSignal] : objField.Item2, objField.Item1));
				}
			}

			string strFile = Path.Combine(Start.Root, "..", strName + ".edf");
			// File.Create overwrites any file already there, and the writer closes the file before
			// the path is returned.
			using (var objWriter = new BinaryWriter(File.Create(strFile)))
			{
				objWriter.Write(Encoding.ASCII.GetBytes(objHeader.ToString()));
				for (int intRecord = 0; intRecord < intRecords; intRecord++)
				{
					for (int intSignal = 0; intSignal < intSignals; intSignal++)
					{
						for (int intSample = 0; intSample < arrRates[intSignal]; intSample++)
						{
							// Data records hold one second of each signal in label order. Writing
							// value × 2 makes the physical value come back exactly, as long as
							// value × 2 fits in a short.
							objWriter.Write((short)(value(intSignal, intRecord * arrRates[intSignal] + intSample) * 2));
						}
					}
				}
			}

			return strFile;
		}
	}
}
