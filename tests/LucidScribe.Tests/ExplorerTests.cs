/*
 * Drives the main window's tray menu, project tree, section buttons and tree context menu through
 * their controls, and checks what each one shows or writes. Each test first builds its files under
 * Start.Root with the small writers here, then opens the window through Start.MainForm. It clicks
 * items with PerformClick, or calls private handlers by reflection where no click reaches them.
 * Start.Answer takes a handler for the forms an action opens, together with that action, and
 * Start.Pump is given a condition to wait for. Each test ends by closing the window, or by exiting
 * from the tray.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace zenrelio.LucidScribe.Tests
{
	public class ExplorerTests
	{
		/// <summary>
		/// Writes an hour file named after the hour, creating its folder first, and returns the
		/// file's path. The given M elements go inside one EEG plugin, followed by an empty
		/// Comments element. An empty strValues gives a plugin with no minutes, which is enough
		/// where the file only has to exist in the tree.
		/// </summary>
		private static string WriteHour(string strFolder, string strHour, string strValues)
		{
			Directory.CreateDirectory(strFolder);
			string strFile = Path.Combine(strFolder, strHour + ".lsd");
			File.WriteAllText(strFile, "<LucidScribe><Plugins><Plugin Name=\"EEG\">" + strValues + "</Plugin></Plugins><Comments></Comments></LucidScribe>");
			return strFile;
		}

		/// <summary>
		/// Creates the file's folder when it is missing, so any path under Start.Root can be
		/// written in one call.
		/// </summary>
		private static void WriteFile(string strFile, string strText)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(strFile));
			File.WriteAllText(strFile, strText);
		}

		/// <summary>
		/// A playlist body with the given title and an empty description; strTitle is inserted as
		/// it is, so it must hold no XML markup.
		/// </summary>
		private static string Playlist(string strTitle)
		{
			return "<LucidScribe><Title>" + strTitle + "</Title><Description></Description></LucidScribe>";
		}

		/// <summary>
		/// Returns the first node here whose text matches exactly; First throws
		/// InvalidOperationException when none does, which fails the test at that point.
		/// </summary>
		private static TreeNode Node(TreeNodeCollection objNodes, string strText)
		{
			return objNodes.Cast<TreeNode>().First(objNode => objNode.Text == strText);
		}

		/// <summary>
		/// Selects the node, then calls the tree menu's private Opening handler with a fresh
		/// CancelEventArgs, as the menu does when it opens. It returns true when the handler left
		/// Cancel false, that is, when the menu would show; the items' Available flags are read
		/// afterwards.
		/// </summary>
		private static bool Opening(MainForm objMainForm, TreeNode objNode)
		{
			objMainForm.trvProjects.SelectedNode = objNode;
			var objArgs = new CancelEventArgs();
			// GetMethod looks the handler up by name only, so renaming the private method makes
			// this line throw a NullReferenceException.
			typeof(MainForm).GetMethod("mnuTrv_Opening", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(objMainForm, new object[] { objMainForm.mnuTrv, objArgs });
			return !objArgs.Cancel;
		}

		[Fact]
		public void TrayHidesShowsOverclocksAnimatesAndExits()
		{
			// Minimize to taskbar hides the window, and the tray's Open shows it again.
			var objMainForm = Start.MainForm();
			objMainForm.minimizeToTaskbarToolStripMenuItem.PerformClick();
			Assert.False(objMainForm.Visible);
			objMainForm.mnuTrayOpen.PerformClick();
			Assert.True(objMainForm.Visible);

			// After two overclock items are clicked in turn, only the last one is checked, and its
			// 20 ms becomes the update timer's interval.
			objMainForm.mnuTrayOverclock100.PerformClick();
			objMainForm.mnuTrayOverclock20.PerformClick();
			Assert.Equal(20, objMainForm.tmrUpdate.Interval);
			Assert.Equal(new[] { objMainForm.mnuTrayOverclock20 }, objMainForm.mnuTrayOverclock.DropDownItems.Cast<ToolStripMenuItem>().Where(objItem => objItem.Checked));

			// Writes this hour's file into the folder CurrentHourFile names, then pumps until the
			// chart's last point is 42.5, the value of minute 01. This shows that the open window
			// picks up the file.
			WriteHour(Path.GetDirectoryName(objMainForm.CurrentHourFile()), DateTime.Now.ToString("HH"), "<M N=\"00\" V=\"3\" /><M N=\"01\" V=\"42.5\" />");
			Start.Pump(() => objMainForm.graph.Series.Count > 0 && objMainForm.graph.Series[0].Points.Last().YValues[0] == 42.5);
			// The tray's Animate icon item toggles the animation timer, which is off afterwards.
			objMainForm.mnuTrayAnimateIcon.PerformClick();
			Assert.False(objMainForm.tmrSystray.Enabled);

			// Exit hides the tray icon, so this test does not close the form itself.
			objMainForm.ExitToolStripMenuItem.PerformClick();
			Assert.False(objMainForm.icoSysTray.Visible);
		}

		[Fact]
		public void SectionsFillTheTreeAndFoldersLoadWhenExpanded()
		{
			// Two hours in one day, plus one hour on the last day of the year before, give two
			// year folders.
			string strDay = Path.Combine(Start.Root, "Days", "2031", "01", "02");
			WriteHour(strDay, "03", "");
			WriteHour(strDay, "04", "");
			WriteHour(Path.Combine(Start.Root, "Days", "2030", "12", "31"), "23", "");
			// Each section gets one entry whose name belongs to this test, so Node can find it
			// among the files that the other tests write under Start.Root.
			Directory.CreateDirectory(Path.Combine(Start.Root, "Databases", "Explorer Sleep"));
			WriteFile(Path.Combine(Start.Root, "Playlists", "Explorer Cues.ld3"), Playlist("Explorer Cues"));
			WriteFile(Path.Combine(Start.Root, "Plugins", "ExplorerEEG.lsd"), "<LucidScribe />");
			WriteFile(Path.Combine(Start.Root, "Plugouts", "Explorer.dll"), "");
			var objMainForm = Start.MainForm();

			// Listed by name.
			string[] arrYears = objMainForm.trvProjects.Nodes.Cast<TreeNode>().Select(objNode => objNode.Text).ToArray();
			// The year list must equal itself sorted case-insensitively, whatever other years are
			// present.
			Assert.Equal(arrYears.OrderBy(strText => strText, StringComparer.OrdinalIgnoreCase), arrYears);
			TreeNode objYear = Node(objMainForm.trvProjects.Nodes, "2031");
			// Before it is expanded, a year holds a single child with no Tag, and selecting that
			// child leaves some other node selected.
			Assert.Null(objYear.Nodes[0].Tag);
			objMainForm.trvProjects.SelectedNode = objYear.Nodes[0];
			Assert.NotSame(objYear.Nodes[0], objMainForm.trvProjects.SelectedNode);
			objYear.Expand();
			// An expanded year shows image 6 and a collapsed one image 0; hour files show image 5.
			Assert.Equal(6, objYear.ImageIndex);
			TreeNode objMonth = Node(objYear.Nodes, "01");
			objMonth.Expand();
			Node(objMonth.Nodes, "02").Expand();
			// Expanding the month and then the day lists the day's hour files by file name, in
			// order.
			Assert.Equal(new[] { "03.lsd", "04.lsd" }, Node(objMonth.Nodes, "02").Nodes.Cast<TreeNode>().Select(objNode => objNode.Text));
			Assert.Equal(5, Node(Node(objMonth.Nodes, "02").Nodes, "03.lsd").ImageIndex);
			objYear.Collapse();
			Assert.Equal(0, objYear.ImageIndex);

			// Each section button refills the tree from its folder. A database folder is tagged
			// with its path, a playlist shows image 4, a plugin settings file image 1 and a
			// plugout image 7.
			objMainForm.toolDatabases.PerformClick();
			Assert.Equal(Path.Combine(Start.Root, "Databases", "Explorer Sleep"), Path.GetFullPath((string)Node(objMainForm.trvProjects.Nodes, "Explorer Sleep").Tag));
			objMainForm.toolPlaylists.PerformClick();
			Assert.Equal(4, Node(objMainForm.trvProjects.Nodes, "Explorer Cues.ld3").ImageIndex);
			objMainForm.toolPlugins.PerformClick();
			Assert.Equal(1, Node(objMainForm.trvProjects.Nodes, "ExplorerEEG.lsd").ImageIndex);
			objMainForm.toolPlugouts.PerformClick();
			Assert.Equal(7, Node(objMainForm.trvProjects.Nodes, "Explorer.dll").ImageIndex);
			// Only the section button clicked last stays checked.
			Assert.True(objMainForm.toolPlugouts.Checked && !objMainForm.toolPlugins.Checked);
			objMainForm.Close();
		}

		[Fact]
		public void ContextMenuShowsOnlyWhatAppliesToTheNode()
		{
			WriteHour(Path.Combine(Start.Root, "Days", "2032", "05", "06"), "07", "");
			WriteFile(Path.Combine(Start.Root, "Playlists", "Menu Cues.ld3"), Playlist("Menu Cues"));
			var objMainForm = Start.MainForm();

			TreeNode objYear = Node(objMainForm.trvProjects.Nodes, "2032");
			// A year node offers Replay, Export To and Delete, but not Import or New Playlist.
			Assert.True(Opening(objMainForm, objYear));
			Assert.True(objMainForm.mnuTrvReplay.Available && objMainForm.mnuTrvExportTo.Available && objMainForm.mnuTrvDelete.Available);
			Assert.False(objMainForm.mnuTrvImport.Available || objMainForm.mnuTrvNewPlaylist.Available);

			objYear.Expand();
			Node(objYear.Nodes, "05").Expand();
			TreeNode objDay = Node(Node(objYear.Nodes, "05").Nodes, "06");
			// A day node also offers Import.
			Assert.True(Opening(objMainForm, objDay));
			Assert.True(objMainForm.mnuTrvImport.Available);

			objMainForm.toolPlaylists.PerformClick();
			// A playlist node offers the playlist items and Open File Location, and none of the
			// data items.
			Assert.True(Opening(objMainForm, Node(objMainForm.trvProjects.Nodes, "Menu Cues.ld3")));
			Assert.True(objMainForm.mnuTrvNewPlaylist.Available && objMainForm.mnuTrvSetAsDefaultPlaylist.Available && objMainForm.mnuTrvExplorer.Available);
			Assert.False(objMainForm.mnuTrvReplay.Available || objMainForm.mnuTrvExportTo.Available || objMainForm.mnuTrvImport.Available);

			// Open File Location hands the file's folder to xdg-open (here a script that writes it down).
			string strOpen = Path.Combine(Start.Root, "..", "bin", "xdg-open");
			WriteFile(strOpen, "#!/bin/sh\necho \"$1\" > \"$0.out\"\n");
			// chmod makes the script runnable, and WaitForExit keeps the click from starting it
			// before that is done.
			System.Diagnostics.Process.Start("chmod", "+x \"" + strOpen + "\"").WaitForExit();
			// With its folder first in PATH, child processes of this test find the script ahead of
			// any system xdg-open.
			Environment.SetEnvironmentVariable("PATH", Path.GetDirectoryName(strOpen) + ":" + Environment.GetEnvironmentVariable("PATH"));
			// Any form the click opens is closed at once.
			Start.Answer(objForm => objForm.Close(), () => objMainForm.mnuTrvExplorer.PerformClick());
			// Pumps until the script has run; echo adds the trailing newline that the comparison
			// expects.
			Start.Pump(() => File.Exists(strOpen + ".out") && File.ReadAllText(strOpen + ".out") == Path.Combine(Start.Root, "Playlists") + "\n");

			// With the tree emptied, the Opening handler gets a null selection and has to cancel
			// the menu.
			objMainForm.trvProjects.Nodes.Clear();
			Assert.False(Opening(objMainForm, null));
			objMainForm.Close();
		}

		[Fact]
		public void NewPlaylistTakesAFreeNameAndSetAsDefaultWritesTrackZero()
		{
			// An existing New Playlist.ld3 means the new playlist must take the next free name,
			// New Playlist 2, which also becomes its title and the selected node.
			string strFirst = Path.Combine(Start.Root, "Playlists", "New Playlist.ld3");
			WriteFile(strFirst, Playlist("New Playlist"));
			var objMainForm = Start.MainForm();
			objMainForm.toolPlaylists.PerformClick();
			objMainForm.trvProjects.SelectedNode = Node(objMainForm.trvProjects.Nodes, "New Playlist.ld3");

			objMainForm.mnuTrvNewPlaylist.PerformClick();
			string strNew = Path.Combine(Start.Root, "Playlists", "New Playlist 2.ld3");
			var objXmlDocument = new XmlDocument();
			objXmlDocument.Load(strNew);
			Assert.Equal("New Playlist 2", objXmlDocument.DocumentElement.SelectSingleNode("Title").InnerText);
			Assert.Equal("New Playlist 2.ld3", objMainForm.trvProjects.SelectedNode.Text);

			// Set as Default writes PlaylistSettings.xml, naming the selected playlist and track
			// 0.
			objMainForm.mnuTrvSetAsDefaultPlaylist.PerformClick();
			objXmlDocument.Load(Path.Combine(Start.Root, "PlaylistSettings.xml"));
			Assert.Equal(strNew, Path.GetFullPath(objXmlDocument.DocumentElement.SelectSingleNode("Playlist").InnerText));
			Assert.Equal("0", objXmlDocument.DocumentElement.SelectSingleNode("Track").InnerText);
			objMainForm.Close();
		}

		[Fact]
		public void DeleteAsksFirstAndTheMenusOpenWhatTheyList()
		{
			// The node text and the delete question must both show the whole name, dot included.
			string strFolder = Path.Combine(Start.Root, "Databases", "Delete.Me");
			// The hour file sits two folders below the database, so Delete has to remove a folder
			// tree that is not empty.
			WriteHour(Path.Combine(strFolder, "Subject", "Entry"), "01", "");
			var objMainForm = Start.MainForm();
			// Showing the Databases drop-down fills it, and its items must come sorted
			// case-insensitively. Clicking one switches to the Databases section with that
			// database selected.
			objMainForm.mnuDatabases.ShowDropDown();
			string[] arrItems = objMainForm.mnuDatabases.DropDownItems.Cast<ToolStripItem>().Select(objItem => objItem.Text).ToArray();
			Assert.Equal(arrItems.OrderBy(strText => strText, StringComparer.OrdinalIgnoreCase), arrItems);
			objMainForm.mnuDatabases.DropDownItems.Cast<ToolStripItem>().First(objItem => objItem.Text == "Delete.Me").PerformClick();
			Assert.True(objMainForm.toolDatabases.Checked);
			Assert.Equal("Delete.Me", objMainForm.trvProjects.SelectedNode.Text);

			// Answering No leaves the folder in place.
			Start.Answer(objForm => objForm.DialogResult = DialogResult.No, () => objMainForm.mnuTrvDelete.PerformClick());
			Assert.True(Directory.Exists(strFolder));

			string strMessage = null;
			// The Delete key, sent straight to the tree's private KeyDown handler, asks the same
			// question; answering Yes removes both the folder and its node.
			Start.Answer(objForm => { strMessage = Start.MessageText(objForm); objForm.DialogResult = DialogResult.Yes; }, () =>
				typeof(MainForm).GetMethod("trvProjects_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(objMainForm, new object[] { objMainForm.trvProjects, new KeyEventArgs(Keys.Delete) }));
			Assert.Equal("Delete Delete.Me?", strMessage);
			Assert.False(Directory.Exists(strFolder));
			Assert.DoesNotContain(objMainForm.trvProjects.Nodes.Cast<TreeNode>(), objNode => objNode.Text == "Delete.Me");
			objMainForm.Close();
		}
	}
}
