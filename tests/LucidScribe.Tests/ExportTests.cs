/*
 * Exports a sample pair of hours through the tree's context menu and checks the files written: a
 * CSV with one row per plugin minute, and an AVI whose RIFF chunks and index are walked byte by
 * byte. The replay tests open the replay window from the menu or through the private StartReplay
 * method, then wait on its label and progress bar. Hours writes the sample entry, Select adds and
 * selects a node tagged with a path, and Run answers the save dialog. Walk records chunk ids in
 * order, along with the first offset of each one, for the AVI test to read fields from.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace zenrelio.LucidScribe.Tests
{
	public class ExportTests
	{
		/// <summary>
		/// Holds the text of every message box that Run met; it has to stay empty.
		/// </summary>
		private readonly List<string> m_lstMessages = new List<string>();
		/// <summary>
		/// Maps each chunk id to its first offset, with lists keyed as LIST:type; Walk fills it and
		/// the AVI test reads it. xUnit builds a new instance for each test, so it starts empty.
		/// </summary>
		private readonly Dictionary<string, int> m_dicOffsets = new Dictionary<string, int>();

		[Fact]
		public void CsvFromMenuHasARowPerMinuteOfEachPluginAndHour()
		{
			MainForm objMainForm = Start.MainForm();
			// A unique entry name keeps this export's paths apart from other tests' files under
			// the same root.
			string strName = "csv" + Guid.NewGuid().ToString("N");
			string strFolder = Hours(strName);
			string strCsv = Path.Combine(Start.Root, "..", strName + ".csv");
			CultureInfo objCulture = Thread.CurrentThread.CurrentCulture;
			// Under the German culture 12.5 would print as 12,5, while the expected rows keep the
			// point, so the CSV values are expected to be written independently of the culture.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				Run(objMainForm, strFolder, strCsv, objMainForm.mnuTrvExportToFile);
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = objCulture;
			}

			// Rows are ordered by hour, then by plugin in file order, then by minute. Date is the
			// entry's path below Databases with forward slashes, Minute keeps two digits, and 13
			// is written without decimals.
			string strDate = strName + "/Subject/Night,";
			Assert.Equal(new[] { "Date,Hour,Minute,Plugin,Value",
				strDate + "03,58,EEG,12.5", strDate + "03,59,EEG,13", strDate + "03,58,EMG,0.25",
				strDate + "04,00,EEG,20", strDate + "04,00,EMG,1.5" }, File.ReadAllLines(strCsv));
			objMainForm.Close();
		}

		[Fact]
		public void VideoFromMenuIsAnAviOfAJpegFrameAnHourWithRightRiffSizes()
		{
			MainForm objMainForm = Start.MainForm();
			string strName = "avi" + Guid.NewGuid().ToString("N");
			string strAvi = Path.Combine(Start.Root, "..", strName + ".avi");
			Run(objMainForm, Hours(strName), strAvi, objMainForm.mnuTrvExportToVideo);

			byte[] arrAvi = File.ReadAllBytes(strAvi);
			var lstChunks = new List<string>();
			// Walk has to end exactly at the file's length, so the RIFF size covers the whole file
			// apart from its 8-byte header.
			Assert.Equal(arrAvi.Length, Walk(arrAvi, 0, arrAvi.Length, lstChunks));
			// The movi list holds two 00dc frames, one for each hour file.
			Assert.Equal("RIFF:AVI  LIST:hdrl avih LIST:strl strh strf LIST:movi 00dc 00dc idx1", string.Join(" ", lstChunks));
			int intAvih = m_dicOffsets["avih"] + 8;
			// The first field of avih is microseconds per frame, so 1000000 means one frame a
			// second; the field 16 bytes further on is the total frame count.
			Assert.Equal(1000000, BitConverter.ToInt32(arrAvi, intAvih));
			Assert.Equal(2, BitConverter.ToInt32(arrAvi, intAvih + 16));
			// strf holds a bitmap info header whose compression field sits 16 bytes into the data,
			// which is 24 bytes from the start of the chunk.
			Assert.Equal("MJPG", Encoding.ASCII.GetString(arrAvi, m_dicOffsets["strf"] + 24, 4));

			// Each index entry points, from 'movi', at its frame: a 640x320 JPEG.
			int intMovi = m_dicOffsets["LIST:movi"] + 8;
			int intIndex = m_dicOffsets["idx1"] + 8;
			for (int intFrame = 0; intFrame < 2; intFrame++)
			{
				// Each idx1 entry takes 16 bytes: id, flags, offset and size. For frame 1 the
				// offset is read at index data + 24 and the size at + 28.
				int intOffset = intMovi + BitConverter.ToInt32(arrAvi, intIndex + 16 * intFrame + 8);
				int intLength = BitConverter.ToInt32(arrAvi, intIndex + 16 * intFrame + 12);
				Assert.Equal("00dc", Encoding.ASCII.GetString(arrAvi, intOffset, 4));
				// The chunk's own size field must equal the index length, and the JPEG has to
				// decode from exactly those bytes.
				Assert.Equal(intLength, BitConverter.ToInt32(arrAvi, intOffset + 4));
				using (var objImage = Image.FromStream(new MemoryStream(arrAvi, intOffset + 8, intLength)))
				{
					Assert.Equal(new Size(640, 320), objImage.Size);
				}
			}

			objMainForm.Close();
		}

		[Fact]
		public void ReplayFromMenuStepsAMinuteATickShowingCommentsAndStopCloses()
		{
			MainForm objMainForm = Start.MainForm();
			string strName = "rep" + Guid.NewGuid().ToString("N");
			string strFolder = Hours(strName);
			// The node is tagged with hour 04's file, so the replay starts at minute 00 of that
			// hour.
			Select(objMainForm, Path.Combine(strFolder, "04.lsd"));
			objMainForm.mnuTrvReplay.PerformClick();

			ReplayForm objReplayForm = Application.OpenForms.OfType<ReplayForm>().Single();
			// The label joins the entry path, the time and that minute's comments in file order:
			// Awake, then the anthem's file name.
			Assert.Equal(strName + "/Subject/Night 04:00 - Awake - Anthem.mp3", objReplayForm.lblDetails.Text);
			// Progress starts at 1 of 60 for a single hour; after one tick the label reads 04:01
			// and progress 2.
			Assert.Equal(1, objReplayForm.pgbStatus.Value);
			Assert.Equal(60, objReplayForm.pgbStatus.Maximum);
			Start.Pump(() => objReplayForm.lblDetails.Text == strName + "/Subject/Night 04:01");
			Assert.Equal(2, objReplayForm.pgbStatus.Value);
			objReplayForm.btnCancel.PerformClick();
			Assert.Empty(Application.OpenForms.OfType<ReplayForm>());
			objMainForm.Close();
		}

		[Fact]
		public void ReplayStartsAtTheMinuteGoesOnToTheNextHourAndStopsAtTheEnd()
		{
			MainForm objMainForm = Start.MainForm();
			string strName = "min" + Guid.NewGuid().ToString("N");
			string strFolder = Hours(strName);
			MethodInfo objStartReplay = typeof(MainForm).GetMethod("StartReplay", BindingFlags.NonPublic | BindingFlags.Instance);
			// Started from the folder at minute 58, the replay covers both hours, giving a maximum
			// of 120, and 03:58 is step 59 (58 + 1).
			objStartReplay.Invoke(objMainForm, new object[] { strFolder, 58 });

			ReplayForm objReplayForm = Application.OpenForms.OfType<ReplayForm>().Single();
			Assert.Equal(strName + "/Subject/Night 03:58 - Dream", objReplayForm.lblDetails.Text);
			Assert.Equal(59, objReplayForm.pgbStatus.Value);
			Assert.Equal(120, objReplayForm.pgbStatus.Maximum);
			Start.Pump(() => objReplayForm.lblDetails.Text.Contains(" 04:00"));
			// Two ticks later it has moved into hour 04 at step 61: 60 steps for hour 03, plus
			// minute 0, plus 1.
			Assert.Equal(61, objReplayForm.pgbStatus.Value);
			objReplayForm.Close();

			// Started at minute 59 of hour 04, the last minute, the timer stops by itself, and the
			// label stays on 04:59 with progress at the maximum of 60.
			objStartReplay.Invoke(objMainForm, new object[] { Path.Combine(strFolder, "04.lsd"), 59 });
			objReplayForm = Application.OpenForms.OfType<ReplayForm>().Single();
			Start.Pump(() => !objReplayForm.tmrTick.Enabled);
			Assert.Equal(strName + "/Subject/Night 04:59", objReplayForm.lblDetails.Text);
			Assert.Equal(60, objReplayForm.pgbStatus.Value);
			objReplayForm.Close();
			objMainForm.Close();
		}

		/// <summary>
		/// Writes hours 03 and 04 of EEG and EMG, with comments, into a new entry; returns its folder.
		/// </summary>
		private static string Hours(string strName)
		{
			// The folder sits three levels below Databases, so the entry's path reads
			// name/Subject/Night.
			string strFolder = Path.Combine(Start.Root, "Databases", strName, "Subject", "Night");
			Directory.CreateDirectory(strFolder);
			// Hour 03 holds EEG minutes 58 and 59, EMG minute 58 and a Dream comment at 58. Hour
			// 04 holds minute 00 for both plugins and two comments at minute zero, one written 0
			// and the other 00; the replay shows both at 04:00.
			File.WriteAllText(Path.Combine(strFolder, "03.lsd"), "<LucidScribe><Plugins><Plugin Name=\"EEG\"><M N=\"58\" V=\"12.5\" /><M N=\"59\" V=\"13\" /></Plugin>" +
				"<Plugin Name=\"EMG\"><M N=\"58\" V=\"0.25\" /></Plugin></Plugins><Comments><Comment Plugin=\"EEG\" Type=\"Dream\" Minute=\"58\" Second=\"10\">Dream</Comment></Comments></LucidScribe>");
			File.WriteAllText(Path.Combine(strFolder, "04.lsd"), "<LucidScribe><Plugins><Plugin Name=\"EEG\"><M N=\"00\" V=\"20\" /></Plugin><Plugin Name=\"EMG\"><M N=\"00\" V=\"1.5\" /></Plugin></Plugins>" +
				"<Comments><Comment Plugin=\"EEG\" Type=\"Comment\" Minute=\"0\" Second=\"05\">Awake</Comment><Comment Plugin=\"EMG\" Type=\"Anthem\" Minute=\"00\" Second=\"40\">Anthem.mp3</Comment></Comments></LucidScribe>");
			return strFolder;
		}

		private static void Select(MainForm objMainForm, string strPath)
		{
			// The node goes at the root of the tree and keeps the path in Tag, as the tree's
			// database nodes do.
			TreeNode objNode = objMainForm.trvProjects.Nodes.Add(Path.GetFileName(strPath));
			objNode.Tag = strPath;
			objMainForm.trvProjects.SelectedNode = objNode;
		}

		/// <summary>
		/// Selects the folder's node and clicks the menu item, naming the file in its save dialog;
		/// no message box may show.
		/// </summary>
		private void Run(MainForm objMainForm, string strFolder, string strFile, ToolStripMenuItem objItem)
		{
			Select(objMainForm, strFolder);
			// The handler is called for each form the click opens. A form with message text is
			// recorded and closed; any other form is taken as the save dialog and given the file
			// name.
			Start.Answer(objForm =>
			{
				if (Start.MessageText(objForm) != null)
				{
					m_lstMessages.Add(Start.MessageText(objForm));
					objForm.Close();
				}
				else
				{
					Start.ChooseFile(objForm, strFile);
				}
			}, () => objItem.PerformClick());
			Assert.Empty(m_lstMessages);
		}

		/// <summary>
		/// Lists the RIFF chunks from the offset to the end, a list's type after its id, and returns
		/// where they end; each list's size must be exactly its chunks'.
		/// </summary>
		private int Walk(byte[] arrAvi, int intStart, int intEnd, List<string> lstChunks)
		{
			int intAt = intStart;
			while (intAt < intEnd)
			{
				// Each chunk is a 4-byte id, then a 4-byte size read with BitConverter, then size
				// bytes of data.
				string strId = Encoding.ASCII.GetString(arrAvi, intAt, 4);
				int intSize = BitConverter.ToInt32(arrAvi, intAt + 4);
				if (strId == "RIFF" || strId == "LIST")
				{
					// RIFF and LIST chunks carry a 4-byte type before their children, so the
					// children start at 12 and the recursion has to end exactly at 8 + size.
					strId = strId + ":" + Encoding.ASCII.GetString(arrAvi, intAt + 8, 4);
					lstChunks.Add(strId);
					Assert.Equal(intAt + 8 + intSize, Walk(arrAvi, intAt + 12, intAt + 8 + intSize, lstChunks));
				}
				else
				{
					lstChunks.Add(strId);
				}

				// Only the first offset of each id is kept, so 00dc maps to the first frame.
				if (!m_dicOffsets.ContainsKey(strId))
				{
					m_dicOffsets[strId] = intAt;
				}

				// Chunks of odd size are padded to an even length: a 5-byte chunk moves the cursor
				// by 8 + 5 + 1 = 14.
				intAt = intAt + 8 + intSize + intSize % 2;
			}

			return intAt;
		}
	}
}
