/*
 * Checks the hour chart in the main window: loading an hour from the tree or from a command line,
 * its title and callouts, adding notes, the full-screen view, the current hour's file, anthem
 * comments, plugin color options and copying the chart. WriteHour builds hour files with twelve
 * minutes of one plugin, and ShowHour opens such a file. AddNote and Options fill NoteForm and the
 * option dialogs from inside Start.Answer. Where no public member reaches a part, the tests read
 * private fields or call protected methods by reflection, using the Hidden flags.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;
using Xunit;

namespace zenrelio.LucidScribe.Tests
{
	public class HourViewTests
	{
		/// <summary>
		/// Holds one Dream comment at minute 05, second 30; WriteHour puts the plugin name into {0}
		/// with string.Format, so the callout reads hh:05:30 - flying.
		/// </summary>
		private const string Dream = "<Comments><Comment Plugin=\"{0}\" Type=\"Dream\" Minute=\"05\" Second=\"30\">flying</Comment></Comments>";
		private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

		// An hour file below the data folder: the plugin's minutes 00..11, and the given Comments element.
		private static string WriteHour(string strPlugin, string strComments, params string[] arrPath)
		{
			string strFile = Path.Combine(Start.Root, Path.Combine(arrPath));
			Directory.CreateDirectory(Path.GetDirectoryName(strFile));
			// The values cycle 0, 1, 2, 3 over minutes 00 to 11, so they sum to 18, and three of
			// the minutes hold 3.
			string strValues = string.Concat(Enumerable.Range(0, 12).Select(i => "<M N=\"" + i.ToString("00") + "\" V=\"" + (i % 4) + "\" />"));
			// strComments passes through string.Format, so any literal brace in it must be
			// doubled.
			File.WriteAllText(strFile, "<LucidScribe><Plugins><Plugin Name=\"" + strPlugin + "\">" + strValues + "</Plugin></Plugins>" + string.Format(strComments, strPlugin) + "</LucidScribe>");
			return strFile;
		}

		// The main window showing an hour file handed over as on a command line.
		private static MainForm ShowHour(string strFile)
		{
			MainForm objMainForm = Start.MainForm();
			objMainForm.TransferCommandLine(strFile);
			return objMainForm;
		}

		private static string CurrentHourDeleted(MainForm objMainForm)
		{
			// Deletes this hour's file if it is there, so a test can check the file the window
			// writes; the path is returned either way.
			string strFile = objMainForm.CurrentHourFile();
			if (File.Exists(strFile))
			{
				File.Delete(strFile);
			}

			return strFile;
		}

		private static string[] Callouts(MainForm objMainForm) => objMainForm.objHourView.graph.Annotations.Select(objCallout => objCallout.Text).ToArray();

		private static XmlElement[] Select(string strFile, string strPath)
		{
			var objXmlDocument = new XmlDocument();
			objXmlDocument.Load(strFile);
			return objXmlDocument.SelectNodes(strPath).Cast<XmlElement>().ToArray();
		}

		// The pointer moved or pressed at the chart's only callout, once the chart is drawn.
		private static void MouseAtCallout(Chart graph, string strEvent, MouseButtons enmButton)
		{
			// Refresh draws the chart now, and the private callout rectangles are read from that
			// drawing.
			graph.Refresh();
			// Single requires exactly one callout; the pointer goes 2 pixels inside its top-left
			// corner.
			Rectangle rctCallout = ((Dictionary<Annotation, Rectangle>)typeof(Chart).GetField("m_dicCallouts", Hidden).GetValue(graph)).Values.Single();
			// Invokes the protected OnMouseMove or OnMouseDown directly, with one click at that
			// point.
			typeof(Control).GetMethod(strEvent, Hidden).Invoke(graph, new object[] { new MouseEventArgs(enmButton, 1, rctCallout.X + 2, rctCallout.Y + 2, 0) });
		}

		// Add Note at the given minute and second, picked from NoteForm's lists; returns the fixed hour NoteForm showed.
		private static string AddNote(MainForm objMainForm, int intMinute, int intSecond, string strNote)
		{
			string strHour = null;
			Start.Answer(objForm =>
			{
				var objNoteForm = (NoteForm)objForm;
				// A disabled hour list means the hour is fixed to the one shown, and its text is
				// returned; otherwise the result is null.
				strHour = objNoteForm.cmbHour.Enabled ? null : objNoteForm.cmbHour.Text;
				objNoteForm.cmbMinute.SelectedIndex = intMinute;
				objNoteForm.cmbSecond.SelectedIndex = intSecond;
				objNoteForm.txtNote.Text = strNote;
				objNoteForm.btnOK.PerformClick();
			}, () => objMainForm.objHourView.mnuAddNote.PerformClick());
			return strHour;
		}

		// Tools > Options: keeps the InputBox's default name and picks the color; returns that default.
		private static string Options(MainForm objMainForm, Color clrColor)
		{
			string strDefault = null;
			Start.Answer(objForm =>
			{
				// The InputBox is a plain Form with one text box; any other form is taken to be
				// the color dialog.
				if (objForm.GetType() == typeof(Form))
				{
					strDefault = Start.AllControls(objForm).OfType<TextBox>().Single().Text;
				}
				else
				{
					// Mono's ColorDialog form: its owner is the ColorDialog.
					((ColorDialog)objForm.GetType().GetField("owner", Hidden).GetValue(objForm)).Color = clrColor;
				}

				// Both dialogs are closed through their OK button.
				Start.AllControls(objForm).OfType<Button>().First(objButton => objButton.Text == "OK").PerformClick();
			}, () => objMainForm.mnuToolsOptions.PerformClick());
			return strDefault;
		}

		[Fact]
		public void AnHourSelectedInTheTreeChartsWithItsCallouts()
		{
			WriteHour("HourEEG", Dream, "Days", "2033", "04", "05", "06.lsd");
			var objMainForm = Start.MainForm();
			TreeNodeCollection objNodes = objMainForm.trvProjects.Nodes;
			// Walks down the year, month, day and hour, expanding each node to load its children
			// and selecting it. Selecting the hour file shows the hour view in place of the
			// playlist.
			foreach (string strText in new[] { "2033", "04", "05", "06.lsd" })
			{
				TreeNode objNode = objNodes.Cast<TreeNode>().First(objChild => objChild.Text == strText);
				objNode.Expand();
				objMainForm.trvProjects.SelectedNode = objNode;
				objNodes = objNode.Nodes;
			}

			Assert.True(objMainForm.objHourView.Visible);
			Assert.False(objMainForm.objPlaylist.Visible);
			Assert.Equal("2033/04/05 - 06:00 - 06:59", objMainForm.objHourView.lblTitle.Text);
			Assert.Equal("HourEEG", objMainForm.objHourView.graph.Series.Single().Name);
			// Twelve minutes give twelve points, and the Dream comment gives one callout at
			// 06:05:30.
			Assert.Equal(12, objMainForm.objHourView.graph.Series[0].Points.Count);
			Assert.Equal(new[] { "06:05:30 - flying" }, Callouts(objMainForm));

			// Where the decimal mark is a comma, values are still read with a point: 18 - 3 * 3 + 3 * 0.5.
			string strFile = WriteHour("HourEEG", Dream, "Days", "2033", "04", "05", "07.lsd");
			File.WriteAllText(strFile, File.ReadAllText(strFile).Replace("V=\"3\"", "V=\"0.5\""));
			CultureInfo objCulture = CultureInfo.CurrentCulture;
			CultureInfo.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				// LoadHour runs while the culture is German, so its result of 10 shows that 0.5
				// was not read with a comma.
				Assert.Equal(10, objMainForm.objHourView.LoadHour(strFile, "07"));
			}
			finally
			{
				CultureInfo.CurrentCulture = objCulture;
			}

			// Hovering the callout highlights it on the screen: the chart redraws with its white text.
			bool blnHighlighted = false;
			// Records whether the first annotation was white at the moment the chart asked to be
			// redrawn.
			objMainForm.objHourView.graph.Invalidated += (sender, e) => blnHighlighted = objMainForm.objHourView.graph.Annotations[0].ForeColor == Color.White;
			MouseAtCallout(objMainForm.objHourView.graph, "OnMouseMove", MouseButtons.None);
			Assert.True(blnHighlighted);
			objMainForm.Close();
		}

		[Fact]
		public void TheHourComesFromTheFileName()
		{
			var objMainForm = ShowHour(WriteHour("HourEEG", Dream, "Databases", "HourView Sleep", "Subject", "Entry", "17.lsd"));
			// The hour comes from the 17 in 17.lsd, and the title uses the entry's path below
			// Databases.
			Assert.Equal("17", objMainForm.objHourView.Hour);
			Assert.Equal("HourView Sleep/Subject/Entry - 17:00 - 17:59", objMainForm.objHourView.lblTitle.Text);
			Assert.Equal(new[] { "17:05:30 - flying" }, Callouts(objMainForm));

			// A file not named by its hour has no hour: an error, and the chart keeps the shown hour.
			string strFile = WriteHour("HourEEG", Dream, "Databases", "HourView Sleep", "Subject", "Entry", "EEG.lsd");
			string strMessage = null;
			// Loading EEG.lsd shows a message box, which is closed here; the title does not
			// change.
			Start.Answer(objForm => { strMessage = Start.MessageText(objForm); objForm.Close(); }, () => objMainForm.TransferCommandLine(strFile));
			Assert.NotNull(strMessage);
			Assert.Equal("HourView Sleep/Subject/Entry - 17:00 - 17:59", objMainForm.objHourView.lblTitle.Text);
			objMainForm.Close();
		}

		[Fact]
		public void AddNoteWritesTheNoteAndTheChartShowsIt()
		{
			string strFile = WriteHour("NoteEEG", Dream, "Days", "2033", "04", "06", "21.lsd");
			// After an hour of another plugin, the note goes to the shown hour's first plugin.
			var objMainForm = ShowHour(WriteHour("OtherEEG", Dream, "Days", "2033", "04", "06", "20.lsd"));
			objMainForm.TransferCommandLine(strFile);
			// AddNote returns the fixed hour 21. The note becomes the second Comment, after the
			// Dream one, with its minute and second written as two digits and its markup
			// characters kept as text.
			Assert.Equal("21", AddNote(objMainForm, 5, 7, "lights & <sounds>"));
			XmlElement xNote = Select(strFile, "//Comment")[1];
			Assert.Equal(new[] { "NoteEEG", "Comment", "05", "07", "lights & <sounds>" }, new[] { xNote.GetAttribute("Plugin"), xNote.GetAttribute("Type"), xNote.GetAttribute("Minute"), xNote.GetAttribute("Second"), xNote.InnerText });
			// Callouts follow the file's order, not the time order.
			Assert.Equal(new[] { "21:05:30 - flying", "21:05:07 - lights & <sounds>" }, Callouts(objMainForm));
			objMainForm.Close();
		}

		[Fact]
		public void ANoteOnASelfClosedCommentsElementAddsNothing()
		{
			string strFile = WriteHour("NoteEEG", "<Comments />", "Days", "2033", "04", "06", "22.lsd");
			var objMainForm = ShowHour(strFile);
			// After a note is added at 10:45, the file still holds no Comment element and the
			// chart shows no callout.
			AddNote(objMainForm, 10, 45, "lost");
			Assert.Empty(Select(strFile, "//Comment"));
			Assert.Empty(Callouts(objMainForm));
			objMainForm.Close();
		}

		[Fact]
		public void DoubleClickShowsTheHourFullScreenAndEscapeClosesIt()
		{
			var objMainForm = ShowHour(WriteHour("FullEEG", Dream, "Days", "2033", "04", "06", "23.lsd"));
			FullScreenForm objFullScreenForm = null;
			string[] arrShown = null;
			Start.Answer(objForm =>
			{
				objFullScreenForm = (FullScreenForm)objForm;
				// Records, as strings for comparison after the form closes, whether its bounds
				// match the primary screen, together with its title and its single callout.
				arrShown = new[] { (objForm.Bounds == Screen.PrimaryScreen.Bounds).ToString(), objFullScreenForm.objHourView.lblTitle.Text, objFullScreenForm.objHourView.graph.Annotations.Single().Text };
				// A callout clicked starts the replay at its minute, as in the main window.
				MouseAtCallout(objFullScreenForm.objHourView.graph, "OnMouseDown", MouseButtons.Left);
				// Escape, as the window system hands a key to the focused control.
				Control objFocused = Start.AllControls(objForm).FirstOrDefault(objControl => objControl.Focused) ?? objForm;
				// 0x100 is the WM_KEYDOWN message; it goes to the focused control's WndProc with
				// Escape as wParam.
				typeof(Control).GetMethod("WndProc", Hidden).Invoke(objFocused, new object[] { Message.Create(objFocused.Handle, 0x100, (IntPtr)Keys.Escape, IntPtr.Zero) });
			}, () => typeof(Control).GetMethod("OnDoubleClick", Hidden).Invoke(objMainForm.objHourView.graph, new object[] { EventArgs.Empty }));
			Assert.Equal(new[] { "True", "2033/04/06 - 23:00 - 23:59", "23:05:30 - flying" }, arrShown);
			// Escape disposed the full-screen form, and the callout click left one replay window
			// at minute 05 of hour 23 carrying the comment.
			Assert.True(objFullScreenForm.IsDisposed);
			ReplayForm objReplayForm = Application.OpenForms.OfType<ReplayForm>().Single();
			Assert.Equal("2033/04/06 23:05 - flying", objReplayForm.lblDetails.Text);
			objReplayForm.Close();
			objMainForm.Close();
		}

		[Fact]
		public void CurrentShowsThisHourWrittenEmptyAndReloadsItWhenItChanges()
		{
			var objMainForm = Start.MainForm();
			string strFile = CurrentHourDeleted(objMainForm);
			objMainForm.toolCurrent.PerformClick();
			// With this hour's file deleted, Current writes an empty hour file and shows this hour
			// with no series.
			Assert.Equal("<LucidScribe><Plugins></Plugins><Comments></Comments></LucidScribe>", File.ReadAllText(strFile));
			Assert.True(objMainForm.toolCurrent.Checked);
			Assert.False(objMainForm.toolLogs.Checked);
			Assert.Equal(DateTime.Now.ToString("HH"), objMainForm.objHourView.Hour);
			Assert.Empty(objMainForm.objHourView.graph.Series);

			File.WriteAllText(strFile, "<LucidScribe><Plugins><Plugin Name=\"CurrentEEG\"><M N=\"00\" V=\"2\" /></Plugin></Plugins><Comments></Comments></LucidScribe>");
			// Writing a plugin into the file makes the chart pick it up; the test pumps until one
			// series appears.
			Start.Pump(() => objMainForm.objHourView.graph.Series.Count == 1);
			// Another section ends the watch.
			objMainForm.toolLogs.PerformClick();
			// The update timer stops once the Logs section is chosen.
			Start.Pump(() => !objMainForm.tmrUpdate.Enabled);
			objMainForm.Close();
		}

		[Fact]
		public void AnthemPlayedAddsAnAnthemCommentToTheCurrentHourFile()
		{
			var objMainForm = Start.MainForm();
			string strFile = CurrentHourDeleted(objMainForm);
			// Reads the delegate behind PlaylistControl's AnthemPlayed from its private field and
			// invokes it with a title and a plugin.
			var objAnthemPlayed = (Delegate)typeof(PlaylistControl).GetField("AnthemPlayed", Hidden).GetValue(objMainForm.objPlaylist);
			objAnthemPlayed.DynamicInvoke("Dawn & <Dusk>", "AnthemEEG");
			objAnthemPlayed.DynamicInvoke("Rise", "AnthemEEG");
			XmlElement[] arrComments = Select(strFile, "/LucidScribe/Comments/Comment");
			// The two calls append two comments in order, each text kept as it was given, markup
			// included.
			Assert.Equal(new[] { "Dawn & <Dusk>", "Rise" }, arrComments.Select(xComment => xComment.InnerText));
			Assert.Equal(new[] { "AnthemEEG", "Anthem" }, new[] { arrComments[0].GetAttribute("Plugin"), arrComments[0].GetAttribute("Type") });
			// Minute and second come from the clock, so only their two-digit form, 00 to 59, is
			// checked.
			Assert.Matches("^[0-5][0-9] [0-5][0-9]$", arrComments[0].GetAttribute("Minute") + " " + arrComments[0].GetAttribute("Second"));
			objMainForm.Close();
		}

		[Fact]
		public void OptionsWritesThePluginColorAndReloadsTheChart()
		{
			// A unique plugin name makes sure the settings file is new for this test.
			string strPlugin = "Options" + Guid.NewGuid().ToString("N");
			string strSettings = Path.Combine(Start.Root, "Plugins", strPlugin + ".lsd");
			// Joins the text of each child of Plugin in file order: Color, DashStyle, LineWidth.
			Func<string> Settings = () => string.Join(" ", Select(strSettings, "/LucidScribe/Plugin/*").Select(xNode => xNode.InnerText));
			var objMainForm = ShowHour(WriteHour(strPlugin, Dream, "Days", "2033", "04", "07", "03.lsd"));

			// A new settings file: the name defaults to the first series; Solid and 1.
			Assert.Equal(strPlugin, Options(objMainForm, Color.FromArgb(10, 20, 30)));
			Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb() + " Solid 1", Settings());
			// The chart reloads with the chosen color.
			Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), objMainForm.objHourView.graph.Series[0].Color.ToArgb());

			// An existing file selected in the Plugins section: the name is its own, only Color changes.
			File.WriteAllText(strSettings, "<LucidScribe><Plugin><Color>-1</Color><DashStyle>Dash</DashStyle><LineWidth>3</LineWidth></Plugin></LucidScribe>");
			objMainForm.toolPlugins.PerformClick();
			objMainForm.trvProjects.SelectedNode = objMainForm.trvProjects.Nodes.Cast<TreeNode>().First(objNode => objNode.Text == strPlugin + ".lsd");
			Assert.Equal(strPlugin, Options(objMainForm, Color.Crimson));
			Assert.Equal(Color.Crimson.ToArgb() + " Dash 3", Settings());
			Assert.Equal(3, objMainForm.objHourView.graph.Series[0].BorderWidth);
			objMainForm.Close();
		}

		[Fact]
		public void CopyAndCopyWithAxesPutTheChartOnTheClipboard()
		{
			var objMainForm = ShowHour(WriteHour("CopyEEG", Dream, "Days", "2033", "04", "07", "04.lsd"));
			HourViewControl objHourView = objMainForm.objHourView;
			// Mono's X11 clipboard keeps the image it is given but serves no image to a paste: the
			// image is read from its store.
			object objClipboard = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("Clipboard", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			foreach (string strItem in new[] { "mnuCopyToClipboard", "mnuCopyWithAxes" })
			{
				// The clipboard is cleared before each item is clicked.
				Clipboard.Clear();
				((ToolStripMenuItem)typeof(HourViewControl).GetField(strItem, Hidden).GetValue(objHourView)).PerformClick();
				// Both copies are 640x320. Afterwards the chart has its LightSteelBlue background
				// again and is 6 pixels narrower than the view.
				Assert.Equal(new Size(640, 320), ((Image)objClipboard.GetType().GetField("image_source", Hidden).GetValue(objClipboard)).Size);
				Assert.Equal(new object[] { Color.LightSteelBlue, objHourView.Width - 6 }, new object[] { objHourView.graph.BackColor, objHourView.graph.Width });
			}

			objMainForm.Close();
		}
	}
}
