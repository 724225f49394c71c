/*
 * Exercises the playlist pane of the main window: embedding sounds, renaming, copy and paste,
 * deleting, choosing and playing the next track, and loading a playlist at startup or from the
 * command line. Playlists are .ld3 XML files under Playlists whose Item elements carry each track
 * base64-encoded in a FILE child. NewPlaylist writes them from the silent frames Mp3 builds, and
 * Names and Tracks read them back. PlaylistSettings.xml holds the playlist and track index that
 * startup and PlayNext use; WriteSettings and StoredTrack write and read it. Run and Open collect
 * message boxes, so tests can require none or exactly one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace zenrelio.LucidScribe.Tests
{
	public class PlaylistTests
	{
		static string Playlists => Path.Combine(Start.Root, "Playlists");

		static string Settings => Path.Combine(Start.Root, "PlaylistSettings.xml");

		/// <summary>
		/// A silent MP3: MPEG-1 Layer III frames (48 kHz, mono, 32 kbit/s, 96 bytes) whose side
		/// information is all zero, 1152 silent samples a frame.
		/// </summary>
		static byte[] Mp3(int intFrames)
		{
			// Each frame is 96 bytes: its four header bytes are copied to the frame's offset and
			// the rest stays zero.
			byte[] arrBytes = new byte[96 * intFrames];
			for (int i = 0; i < arrBytes.Length; i += 96)
			{
				new byte[] { 0xFF, 0xFB, 0x14, 0xC0 }.CopyTo(arrBytes, i);
			}

			return arrBytes;
		}

		/// <summary>
		/// Writes Playlists\&lt;a new title&gt;.ld3 with the tracks a.mp3 (2 frames) and b.mp3 (3 frames).
		/// </summary>
		static string NewPlaylist(int intTracks = 2)
		{
			Directory.CreateDirectory(Playlists);
			string strTitle = "Playlist " + Guid.NewGuid().ToString("N").Substring(0, 8);
			var objXml = new XElement("LucidScribe", new XElement("Title", strTitle), new XElement("Description", "cues"));
			// Track i gets 2 + i frames, so the two tracks differ in length and can be told apart.
			// "ab"[i] allows at most two tracks.
			for (int i = 0; i < intTracks; i++)
			{
				objXml.Add(new XElement("Item", new XAttribute("Name", "ab"[i] + ".mp3"), new XElement("FILE", Convert.ToBase64String(Mp3(2 + i)))));
			}

			// The file is named after its title, so the file name without extension equals the
			// title.
			objXml.Save(Path.Combine(Playlists, strTitle + ".ld3"));
			return Path.Combine(Playlists, strTitle + ".ld3");
		}

		static string[] Names(string strFile) => XElement.Load(strFile).Elements("Item").Select(objItem => (string)objItem.Attribute("Name")).ToArray();

		/// <summary>
		/// Decodes the first FILE child of each Item, in item order.
		/// </summary>
		static byte[][] Tracks(string strFile) => XElement.Load(strFile).Elements("Item").Select(objItem => Convert.FromBase64String((string)objItem.Elements().First(objFile => objFile.Name == "FILE"))).ToArray();

		/// <summary>
		/// Replaces the settings file with this playlist path and track index.
		/// </summary>
		static void WriteSettings(string strFile, int intTrack) => new XElement("REM", new XElement("Playlist", strFile), new XElement("Track", intTrack)).Save(Settings);

		static string StoredTrack() => (string)XElement.Load(Settings).Element("Track");

		/// <summary>
		/// Moves the private last-spin time to now plus the given seconds, so a negative value
		/// makes the last play look that long ago.
		/// </summary>
		static void LastSpin(PlaylistControl objPlaylist, int intSeconds) => typeof(PlaylistControl).GetField("m_dtLastSpin", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(objPlaylist, DateTime.Now.AddSeconds(intSeconds));

		/// <summary>
		/// Runs the action; gives the text of each message box it opened (and closed).
		/// </summary>
		static List<string> Run(Action action)
		{
			var lstMessages = new List<string>();
			// Only message boxes are answered; any other modal form is left as it is.
			Start.Answer(objForm =>
			{
				if (Start.MessageText(objForm) != null)
				{
					lstMessages.Add(Start.MessageText(objForm));
					objForm.Close();
				}
			}, action);
			return lstMessages;
		}

		static MainForm Open(string strFile)
		{
			MainForm objMainForm = null;
			// The main window is created inside Run, so message boxes raised at startup are caught
			// too, and Open requires there be none.
			Assert.Empty(Run(() =>
			{
				objMainForm = Start.MainForm();
				objMainForm.TransferCommandLine(strFile);
			}));
			return objMainForm;
		}

		[Fact]
		public void AddSoundFileEmbedsItOnSaveAndPlaysAfterReopening()
		{
			// The playlist starts empty, so the embedded sound can only come from the added file.
			string strFile = NewPlaylist(0);
			string strMp3 = Path.Combine(Start.Root, Guid.NewGuid().ToString("N") + ".mp3");
			File.WriteAllBytes(strMp3, Mp3(4));
			MainForm objMainForm = Open(strFile);
			Start.Answer(objForm =>
			{
				// Only the import dialog is answered with the MP3 path; other modal forms are left
				// alone.
				if (objForm.Text == "REM Cycles - Import")
				{
					Start.ChooseFile(objForm, strMp3);
				}
			}, () => objMainForm.objPlaylist.mnuAnnotationAdd.DropDownItems[0].PerformClick());

			ListViewItem objItem = objMainForm.objPlaylist.lstPlaylist.Items.Cast<ListViewItem>().Single();
			// In the list, the item refers to its sound by the MEM::MP3:: tag, not by a path on
			// disk.
			Assert.Equal("MEM::MP3::" + Path.GetFileName(strMp3), objItem.Tag);
			Assert.Equal(new[] { Path.GetFileName(strMp3) }, Names(strFile));
			Assert.Equal(Mp3(4), Tracks(strFile)[0]);
			objMainForm.Close();

			// With the source MP3 deleted, playing after reopening can only use the bytes embedded
			// in the playlist.
			File.Delete(strMp3);
			objMainForm = Open(strFile);
			objMainForm.objPlaylist.lstPlaylist.Items[0].Selected = true;
			Assert.Empty(Run(() => objMainForm.objPlaylist.mnuAnnotationPlay.PerformClick()));
			// Playing writes the embedded track to Playlists\Temp under its item name, and those
			// bytes must equal the original.
			Assert.Equal(Mp3(4), File.ReadAllBytes(Path.Combine(Playlists, "Temp", Path.GetFileName(strMp3))));
			objMainForm.Close();
		}

		[Fact]
		public void EditTitleRenamesFileAndSelectedNode()
		{
			string strFile = NewPlaylist();
			MainForm objMainForm = Open(strFile);
			TreeNode objNode = objMainForm.trvProjects.Nodes.Add(Path.GetFileName(strFile));
			objNode.Tag = strFile;
			objMainForm.trvProjects.SelectedNode = objNode;

			string strTitle = "Renamed playlist " + Guid.NewGuid().ToString("N").Substring(0, 8);
			// Typing the title alone is expected to rename the file and save the playlist; no save
			// command is used.
			Assert.Empty(Run(() => objMainForm.objPlaylist.txtTitle.Text = strTitle));

			string strNewFile = Path.Combine(Playlists, strTitle + ".ld3");
			Assert.False(File.Exists(strFile));
			Assert.Equal(strTitle, (string)XElement.Load(strNewFile).Element("Title"));
			Assert.Equal(new[] { Mp3(2), Mp3(3) }, Tracks(strNewFile));
			Assert.Equal(strTitle + ".ld3", objNode.Text);
			// The selected node's Tag follows the new path, so it still names the open playlist.
			Assert.Equal(objMainForm.objPlaylist.FileName, objNode.Tag);
			Assert.Equal(strTitle + ".ld3", Path.GetFileName(objMainForm.objPlaylist.FileName));

			// Another playlist handed over while this node is selected: its save leaves the node alone.
			objMainForm.TransferCommandLine(NewPlaylist());
			Assert.Empty(Run(() => objMainForm.objPlaylist.txtTitle.Text = strTitle + " other"));
			Assert.Equal(strTitle + ".ld3", objNode.Text);
			objMainForm.Close();
		}

		[Fact]
		public void CopyPasteAddsTheTrackAgain()
		{
			MainForm objMainForm = Open(NewPlaylist());
			PlaylistControl objPlaylist = objMainForm.objPlaylist;
			objPlaylist.lstPlaylist.Items[0].Selected = true;
			objPlaylist.mnuAnnotationCopy.PerformClick();
			Assert.Empty(Run(() => objPlaylist.mnuAnnotationPaste.PerformClick()));

			// The pasted copy goes to the end of the list and carries the 2-frame track of a.mp3.
			Assert.Equal(new[] { "a.mp3", "b.mp3", "a.mp3" }, Names(objPlaylist.FileName));
			Assert.Equal(Mp3(2), Tracks(objPlaylist.FileName)[2]);

			// Pasted into another playlist, and again there after Copy and Delete: it keeps its sound.
			string strOther = NewPlaylist(0);
			objMainForm.TransferCommandLine(strOther);
			Assert.Empty(Run(() => objPlaylist.mnuAnnotationPaste.PerformClick()));
			Assert.Equal(new[] { Mp3(2) }, Tracks(strOther));
			objPlaylist.lstPlaylist.Items[0].Selected = true;
			objPlaylist.mnuAnnotationCopy.PerformClick();
			// The copied item is deleted before pasting, yet the paste must still bring its sound,
			// so the copy holds the data rather than a reference to the item.
			Assert.Empty(Run(() => { objPlaylist.mnuAnnotationDelete.PerformClick(); objPlaylist.mnuAnnotationPaste.PerformClick(); }));
			Assert.Equal(new[] { Mp3(2) }, Tracks(strOther));
			objMainForm.Close();
		}

		[Fact]
		public void DeleteRemovesTheTrack()
		{
			MainForm objMainForm = Open(NewPlaylist());
			PlaylistControl objPlaylist = objMainForm.objPlaylist;
			objPlaylist.lstPlaylist.Items[0].Selected = true;
			Assert.Empty(Run(() => objPlaylist.mnuAnnotationDelete.PerformClick()));

			Assert.Equal(new[] { "b.mp3" }, Names(objPlaylist.FileName));
			Assert.Equal(new[] { Mp3(3) }, Tracks(objPlaylist.FileName));
			objMainForm.Close();
		}

		[Fact]
		public void SetAsNextStoresTheTrack()
		{
			MainForm objMainForm = Open(NewPlaylist());
			PlaylistControl objPlaylist = objMainForm.objPlaylist;
			objPlaylist.lstPlaylist.Items[1].Selected = true;
			objPlaylist.mnuSetAsNext.PerformClick();

			// Set As Next stores both the open playlist's path and the zero-based index 1.
			Assert.Equal(objPlaylist.FileName, (string)XElement.Load(Settings).Element("Playlist"));
			Assert.Equal("1", StoredTrack());
			Assert.True(objPlaylist.lstPlaylist.Items[1].Font.Bold);
			objMainForm.Close();
		}

		[Fact]
		public void PlayDecodesTheEmbeddedTrack()
		{
			MainForm objMainForm = Open(NewPlaylist());
			PlaylistControl objPlaylist = objMainForm.objPlaylist;
			string strMp3 = Path.Combine(Start.Root, Guid.NewGuid().ToString("N") + ".mp3");
			File.WriteAllBytes(strMp3, Mp3(5));
			objPlaylist.lstPlaylist.Items[1].Selected = true;
			Assert.Empty(Run(() =>
			{
				objPlaylist.mnuAnnotationPlay.PerformClick();
				// Playing an outside file after the playlist item must leave Temp\b.mp3 holding
				// the embedded 3-frame track, not the 5-frame file.
				objPlaylist.PlaySpecific(strMp3);
			}));

			Assert.Equal(Mp3(3), File.ReadAllBytes(Path.Combine(Playlists, "Temp", "b.mp3")));
			objMainForm.Close();
		}

		[Fact]
		public void PlayNextWrapsAndWaitsTenSeconds()
		{
			MainForm objMainForm = Open(NewPlaylist());
			PlaylistControl objPlaylist = objMainForm.objPlaylist;
			// The stored next track is 1, b.mp3.
			WriteSettings(objPlaylist.FileName, 1);
			var lstPlayed = new List<string>();
			objPlaylist.AnthemPlayed += (strTrack, strPlugin) => lstPlayed.Add(strTrack + " " + strPlugin);

			// A last spin 9 seconds ago is within the 10-second wait, so nothing plays.
			LastSpin(objPlaylist, -9);
			Assert.Empty(Run(() => objPlaylist.PlayNext("EEG")));
			Assert.Empty(lstPlayed);

			LastSpin(objPlaylist, -11);
			Assert.Empty(Run(() => objPlaylist.PlayNext("EEG")));
			// After 11 seconds b plays and is reported with the plugin name. The index then wraps
			// from 1 to 0 because the playlist has two tracks, and item 0 becomes bold.
			Assert.Equal(new[] { "b EEG" }, lstPlayed);
			Assert.Equal("0", StoredTrack());
			Assert.True(objPlaylist.lstPlaylist.Items[0].Font.Bold);

			// That play counts as the latest spin, so an immediate second call plays nothing.
			Assert.Empty(Run(() => objPlaylist.PlayNext("EEG")));
			Assert.Single(lstPlayed);
			objMainForm.Close();
		}

		[Fact]
		public void PreloadLoadsTheDefaultPlaylistUnseen()
		{
			string strFile = NewPlaylist();
			WriteSettings(strFile, 1);
			MainForm objMainForm = null;
			// Startup alone loads the playlist named in the settings, with the pane kept hidden.
			Assert.Empty(Run(() => objMainForm = Start.MainForm()));

			PlaylistControl objPlaylist = objMainForm.objPlaylist;
			Assert.False(objPlaylist.Visible);
			Assert.Equal(strFile, objPlaylist.FileName);
			Assert.Equal(Path.GetFileNameWithoutExtension(strFile), objPlaylist.txtTitle.Text);
			Assert.Equal("cues", objPlaylist.txtDescription.Text);
			Assert.Equal(new[] { "MEM::MP3::a.mp3", "MEM::MP3::b.mp3" }, objPlaylist.lstPlaylist.Items.Cast<ListViewItem>().Select(objItem => objItem.Tag));
			// The stored track index is shown in bold.
			Assert.True(objPlaylist.lstPlaylist.Items[1].Font.Bold);
			objMainForm.Close();
		}

		[Fact]
		public void OutOfRangeStoredTrackBecomesTheFirst()
		{
			string strFile = NewPlaylist();
			WriteSettings(strFile, 5);
			MainForm objMainForm = null;
			Assert.Empty(Run(() => objMainForm = Start.MainForm()));

			// The stored index 5 is past the two tracks, so it is reset to 0 and written back.
			Assert.Equal("0", StoredTrack());
			Assert.True(objMainForm.objPlaylist.lstPlaylist.Items[0].Font.Bold);
			objMainForm.Close();
		}

		[Fact]
		public void CommandLineCopiesThePlaylistInAndShowsIt()
		{
			string strFile = NewPlaylist();
			string strOutside = Path.Combine(Start.Root, Path.GetFileName(strFile));
			// The playlist is moved out of Playlists so that opening it must copy it back in.
			File.Move(strFile, strOutside);
			MainForm objMainForm = Open(strOutside);

			Assert.True(File.Exists(strOutside));
			// The copy lands at the original path under Playlists with both tracks, and the
			// outside file stays.
			Assert.Equal(new[] { Mp3(2), Mp3(3) }, Tracks(strFile));
			Assert.True(objMainForm.objPlaylist.Visible);
			Assert.False(objMainForm.objHourView.Visible);
			Assert.Equal(Path.GetFileName(strFile), Path.GetFileName(objMainForm.objPlaylist.FileName));
			Assert.Equal(2, objMainForm.objPlaylist.lstPlaylist.Items.Count);

			// A playlist that is not XML: the load error, and none of the tracks before.
			string strBroken = Path.Combine(Playlists, Guid.NewGuid().ToString("N") + ".ld3");
			File.WriteAllText(strBroken, "not xml");
			Assert.Single(Run(() => objMainForm.TransferCommandLine(strBroken)));
			Assert.Empty(objMainForm.objPlaylist.lstPlaylist.Items);
			File.Delete(strBroken);
			objMainForm.Close();
		}

		[Fact]
		public void MissingPlaylistsFolderShowsAnErrorAndLaterPlayNextWorks()
		{
			// This ensures that the Playlists folder exists before it is moved aside.
			NewPlaylist();
			MainForm objMainForm = Start.MainForm();
			File.Delete(Settings);
			Directory.Move(Playlists, Playlists + " aside");
			try
			{
				// Without the folder, both preloading and a due PlayNext show one message each.
				Assert.Single(Run(() => objMainForm.objPlaylist.PreLoadPlaylist()));
				LastSpin(objMainForm.objPlaylist, -11);
				Assert.Single(Run(() => objMainForm.objPlaylist.PlayNext("EEG")));
			}
			finally
			{
				// The folder is moved back in finally, so a failed assertion cannot leave it
				// missing for later tests.
				Directory.Move(Playlists + " aside", Playlists);
			}

			// With the folder back, PlayNext shows no message, and the settings file deleted above
			// exists again.
			Assert.Empty(Run(() => objMainForm.objPlaylist.PlayNext("EEG")));
			Assert.True(File.Exists(Settings));
			objMainForm.Close();
		}
	}
}
