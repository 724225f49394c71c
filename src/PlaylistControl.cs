/*
 * Keeps a playlist of MP3 tracks in lstPlaylist and records, in PlaylistSettings.xml under the
 * user's documents folder, which playlist file and track index play next. PreLoadPlaylist and
 * PlayNext both create that settings file from the first *.ld3 playlist when it is missing, then
 * call LoadPlaylist, which fills the list through a progress dialog. PlayNext hands the saved
 * track to Execute, which plays either an MP3 path on disk or a track embedded as base64 in the
 * playlist file, then advances and saves the index. Adding, pasting and deleting tracks, and
 * typing in the title or description box, each call Save, which m_boolLoading blocks while a load
 * runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security;
using System.Windows.Forms;
using System.Xml;

namespace zenrelio.LucidScribe
{
public partial class PlaylistControl
{
    /// <summary>
    /// Loads the playlist named in the settings without playing or advancing a track; the stored
    /// Track value is still parsed, so a non-numeric value ends in the error box.
    /// </summary>
    public void PreLoadPlaylist()
    {
        try
        {
            XmlDocument objXmlDocument = new XmlDocument();

            if (!File.Exists(m_strPath + "PlaylistSettings.xml"))
            {
                // Directory.GetFiles throws when the Playlists folder is missing, and the catch
                // below reports it. With no *.ld3 files, no settings file is written and nothing
                // loads.
                if (Directory.GetFiles(m_strPath + "Playlists", "*.ld3").Count() > 0)
                {
                    // Picks the first name in case-insensitive ordinal order, e.g. "a.ld3" before
                    // "B.ld3", and starts it at track 0. Escape keeps characters such as & in the
                    // path from breaking the XML.
                    string strFileName = Directory.GetFiles(m_strPath + "Playlists", "*.ld3").OrderBy(strFile => strFile, StringComparer.OrdinalIgnoreCase).First();

                    string strItem = "<REM>";
                    strItem += "<Playlist>" + SecurityElement.Escape(strFileName) + "</Playlist>";
                    strItem += "<Track>0</Track>";
                    strItem += "</REM>";
                    objXmlDocument.LoadXml(strItem);
                    objXmlDocument.Save(m_strPath + "PlaylistSettings.xml");
                }
            }

            if (File.Exists(m_strPath + "PlaylistSettings.xml"))
            {
                objXmlDocument.Load(m_strPath + "PlaylistSettings.xml");

                string strPlaylistFileName = objXmlDocument.DocumentElement.SelectSingleNode("Playlist").InnerText;
                int intTrack = Convert.ToInt32(objXmlDocument.DocumentElement.SelectSingleNode("Track").InnerText);

                // A settings file that names a playlist that no longer exists loads nothing and is
                // left unchanged.
                if (File.Exists(strPlaylistFileName))
                {
                    LoadPlaylist(strPlaylistFileName, false);
                }
            }
        }
        catch (Exception objException)
        {
            MessageBox.Show(objException.Message, "LucidScribe.PreLoadPlaylist()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            // Clears the flag PlayNext checks, so an error here leaves PlayNext free to run.
            m_boolSpinning = false;
        }
    }

    public void PlayNext(string PluginName)
    {
        try
        {
            // m_boolSpinning stops a call from starting while another is part-way through; the
            // plugin name is recorded only when no call is running.
            if (m_boolSpinning)
            {
                return;
            }
            else
            {
                m_strPluginName = PluginName;
            }

            // Calls within 10 seconds of the last track start are dropped. m_dtLastSpin starts at
            // construction time, so the first 10 seconds after the control is made play nothing
            // either. The plugin name has already been stored by this point.
            if (DateTime.Now.Subtract(m_dtLastSpin).TotalSeconds < 10)
            {
                return;
            }

            m_boolSpinning = true;

            XmlDocument objXmlDocument = new XmlDocument();

            if (!File.Exists(m_strPath + "PlaylistSettings.xml"))
            {
                if (Directory.GetFiles(m_strPath + "Playlists", "*.ld3").Count() > 0)
                {
                    string strFileName = Directory.GetFiles(m_strPath + "Playlists", "*.ld3").OrderBy(strFile => strFile, StringComparer.OrdinalIgnoreCase).First();

                    string strItem = "<REM>";
                    strItem += "<Playlist>" + SecurityElement.Escape(strFileName) + "</Playlist>";
                    strItem += "<Track>0</Track>";
                    strItem += "</REM>";
                    objXmlDocument.LoadXml(strItem);
                    objXmlDocument.Save(m_strPath + "PlaylistSettings.xml");
                }
            }

            if (File.Exists(m_strPath + "PlaylistSettings.xml"))
            {
                objXmlDocument.Load(m_strPath + "PlaylistSettings.xml");

                string strPlaylistFileName = objXmlDocument.DocumentElement.SelectSingleNode("Playlist").InnerText;
                int intTrack = Convert.ToInt32(objXmlDocument.DocumentElement.SelectSingleNode("Track").InnerText);

                if (File.Exists(strPlaylistFileName))
                {
                    // LoadPlaylist returns at once if this file is already loaded, so repeated
                    // calls don't reload the list.
                    LoadPlaylist(strPlaylistFileName, true);

                    if (lstPlaylist.Items.Count == 0)
                    {
                        m_boolSpinning = false;
                        return;
                    }

                    // A stored index past the end, e.g. 5 with 3 tracks, falls back to the first
                    // track.
                    if (intTrack >= lstPlaylist.Items.Count)
                    {
                        intTrack = 0;
                    }

                    // Text is the display name and Tag holds the "MP3::" or "MEM::MP3::" source
                    // that Execute dispatches on.
                    Execute(lstPlaylist.Items[intTrack].Text, lstPlaylist.Items[intTrack].Tag.ToString());
                    // Set after Execute, which reports its own errors, so the 10-second gap starts
                    // even when playback failed.
                    m_dtLastSpin = DateTime.Now;

                    // Advances and wraps: with 3 tracks, playing index 2 stores 0 as the next
                    // track.
                    intTrack = intTrack + 1;

                    if (intTrack >= lstPlaylist.Items.Count)
                    {
                        intTrack = 0;
                    }

                    objXmlDocument.DocumentElement.SelectSingleNode("Track").InnerText = intTrack.ToString();
                    objXmlDocument.Save(m_strPath + "PlaylistSettings.xml");

                    foreach (ListViewItem objItem in lstPlaylist.Items)
                    {
                        objItem.Font = new Font(objItem.Font, FontStyle.Regular);
                    }

                    // Bold marks the track the next call will play, not the one just started.
                    lstPlaylist.Items[intTrack].Font = new Font(lstPlaylist.Items[intTrack].Font, FontStyle.Bold);
                }
            }

            // Also reached when no settings file or playlist file exists, so the flag does not
            // stay set on those paths.
            m_boolSpinning = false;
        }
        catch (Exception objException)
        {
            MessageBox.Show(objException.Message, "LucidScribe.PlayAnthem()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            m_boolSpinning = false;
        }
    }

    /// <summary>
    /// Plays an MP3 at the given path at once, outside the playlist and without raising
    /// AnthemPlayed.
    /// </summary>
    public void PlaySpecific(string FileName)
    {
        try
        {
            NAudio.Wave.WaveStream mainOutputStream = new NAudio.Wave.Mp3FileReader(FileName);
            NAudio.Wave.WaveOut objWaveOut = new NAudio.Wave.WaveOut();
            // The device and the reader are let go once the track has played.
            objWaveOut.PlaybackStopped += (sender, e) => { objWaveOut.Dispose(); mainOutputStream.Dispose(); };
            objWaveOut.Init(mainOutputStream);
            objWaveOut.Play();
        }
        catch (Exception objException)
        {
            MessageBox.Show(objException.Message, "LucidScribe.PlayAnthem()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Plays one playlist entry described by Item; Titel is used only for the name passed to
    /// AnthemPlayed. A tag with neither prefix plays nothing but still raises the event.
    /// </summary>
    private void Execute(string Titel, string Item)
    {
        try
        {
            try
            {
                // Clears files extracted for earlier embedded tracks; a missing folder or a locked
                // file is ignored so that playback goes on.
                foreach (string strFile in Directory.GetFiles(m_strPath + @"\Playlists\Temp", "*.*"))
                {
                    File.Delete(strFile);
                }
            }
            catch (Exception)
            {

            }

            // Fires only once PlayNext has stored a plugin name, and a later Play from the menu
            // reuses that name. Only the ".mp3" and ".MP3" spellings are removed, so "Song.mp3"
            // gives "Song" but "Song.Mp3" is passed unchanged.
            if (AnthemPlayed != null && m_strPluginName != null)
            {
                AnthemPlayed(Titel.Replace(".mp3", "").Replace(".MP3", ""), m_strPluginName);
            }

            // The rest of the tag is the file path. Playback runs asynchronously, and the device
            // and reader are disposed when it stops. "MEM::MP3::" tags don't match this prefix, so
            // they fall through.
            if (Item.StartsWith("MP3::"))
            {
                NAudio.Wave.WaveStream mainOutputStream = new NAudio.Wave.Mp3FileReader(Item.Replace("MP3::", ""));
                NAudio.Wave.WaveOut devOut = new NAudio.Wave.WaveOut();
                devOut.PlaybackStopped += (sender, e) => { devOut.Dispose(); mainOutputStream.Dispose(); };
                devOut.Init(mainOutputStream);
                devOut.Play();

                return;
            }

            // Embedded tracks live in the loaded playlist file (FileName) as Item elements whose
            // Name attribute equals the part after the prefix.
            if (Item.StartsWith("MEM::MP3::"))
            {
                // Closed on every way out of this block, a return or a throw included.
                using XmlReader objXmlReader = XmlReader.Create(FileName);

                while (objXmlReader.ReadToFollowing("Item"))
                {
                    if (Item.Replace("MEM::MP3::", "") == objXmlReader.GetAttribute("Name"))
                    {
                        // Moves onto the Item's first child; if that node has no name, e.g.
                        // whitespace between elements, one more Read reaches the element.
                        objXmlReader.Read();

                        string strNodeName = objXmlReader.Name;

                        if (string.IsNullOrEmpty(strNodeName))
                        {
                            objXmlReader.Read();
                            strNodeName = objXmlReader.Name;
                        }

                        if (strNodeName == "FILE")
                        {
                            // GetFullPath resolves any ".." in the track name, so a name such as
                            // "..\x.mp3" lands outside Temp and is refused before any file is
                            // written.
                            string strTempFolder = Path.GetFullPath(m_strPath + @"\Playlists\Temp\");
                            string strTempFile = Path.GetFullPath(strTempFolder + Item.Replace("MEM::MP3::", ""));

                            if (!strTempFile.StartsWith(strTempFolder, StringComparison.OrdinalIgnoreCase))
                            {
                                objXmlReader.Close();
                                throw new IOException("Invalid track name: " + Item.Replace("MEM::MP3::", ""));
                            }

                            try
                            {
                                using FileStream objFileStream = new FileStream(strTempFile, FileMode.Create);

                                byte[] arrBuffer = new byte[1024];
                                // Decodes the base64 content 1024 bytes at a time; a return of 0
                                // means the element has been read to its end.
                                int intCount = objXmlReader.ReadElementContentAsBase64(arrBuffer, 0, 1024);

                                while (intCount > 0)
                                {
                                    objFileStream.Write(arrBuffer, 0, intCount);
                                    intCount = objXmlReader.ReadElementContentAsBase64(arrBuffer, 0, 1024);
                                }

                                objFileStream.Close();
                                // A closed reader is the sign, checked below, that the whole track
                                // reached the temp file.
                                objXmlReader.Close();
                            }
                            catch (Exception)
                            {
                            }

                            // Write errors are ignored above. Playback of whatever reached the
                            // temp file is still tried; where the track was written whole (the
                            // reader is closed), its playback error is the one shown.
                            try
                            {
                                NAudio.Wave.WaveStream mainOutputStream = new NAudio.Wave.Mp3FileReader(strTempFile);
                                NAudio.Wave.WaveOut devOut = new NAudio.Wave.WaveOut();
                                devOut.PlaybackStopped += (sender, e) => { devOut.Dispose(); mainOutputStream.Dispose(); };
                                devOut.Init(mainOutputStream);
                                devOut.Play();
                                return;
                            }
                            catch (Exception) when (objXmlReader.ReadState != ReadState.Closed)
                            {
                            }

                            // The track was not written: it plays from the FILE element's base64.
                            NAudio.Wave.WaveStream mainOutputStream2 = new NAudio.Wave.Mp3FileReader(new MemoryStream(Convert.FromBase64String(objXmlReader.ReadElementContentAsString())));
                            NAudio.Wave.WaveOut devOut2 = new NAudio.Wave.WaveOut();
                            devOut2.PlaybackStopped += (sender, e) => { devOut2.Dispose(); mainOutputStream2.Dispose(); };
                            devOut2.Init(mainOutputStream2);
                            devOut2.Play();
                            return;
                        }
                    }
                }

                // Reached when no matching Item had a FILE child; nothing is played then.
                objXmlReader.Close();
            }
        }
        catch (Exception objException)
        {
            // Every playback failure, including a refused track name, ends here as a message box,
            // so callers never see the exception.
            MessageBox.Show(objException.Message, "LucidScribe.PlayAnthem()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Repeated calls with the current FileName do nothing, once it has loaded.
    /// </summary>
    public void LoadPlaylist(string strFileName, bool ShowLoading)
    {
        try
        {
            if (FileName == strFileName)
            {
                return;
            }

            // Set before loading. If the load fails, FileName is cleared, so a retry with the
            // same name loads it again.
            FileName = strFileName;

            // Stays set for the whole load so that the TextChanged handlers, fired when txtTitle
            // and txtDescription are filled below, find Save blocked and don't write the playlist
            // back.
            m_boolLoading = true;
            var objPlaylistLoadProgressForm = new PlaylistLoadProgressForm();
            // The dialog reads FileName into lstPlaylist. A result other than OK clears FileName,
            // but the title, description and list it returns are still shown.
            objPlaylistLoadProgressForm.SetData(FileName, lstPlaylist, ShowLoading);
            if (objPlaylistLoadProgressForm.ShowDialog() != DialogResult.OK)
            {
                FileName = null;
            }

            lstPlaylist = objPlaylistLoadProgressForm.Playlist;
            txtTitle.Text = objPlaylistLoadProgressForm.Title;
            txtDescription.Text = objPlaylistLoadProgressForm.Description;
            lblTitle.Text = "Playlist - " + txtTitle.Text;

            if (File.Exists(m_strPath + "PlaylistSettings.xml"))
            {
                XmlDocument objXmlDocument = new XmlDocument();
                objXmlDocument.Load(m_strPath + "PlaylistSettings.xml");

                string strPlaylistFileName = objXmlDocument.DocumentElement.SelectSingleNode("Playlist").InnerText;
                int intTrack = Convert.ToInt32(objXmlDocument.DocumentElement.SelectSingleNode("Track").InnerText);

                // The saved track position applies only when the settings name this same file; an
                // index past the end is reset to 0 and written back.
                if (strPlaylistFileName == FileName)
                {
                    if (intTrack >= lstPlaylist.Items.Count)
                    {
                        intTrack = 0;

                        objXmlDocument.DocumentElement.SelectSingleNode("Track").InnerText = intTrack.ToString();
                        objXmlDocument.Save(m_strPath + "PlaylistSettings.xml");
                    }

                    if (lstPlaylist.Items.Count > 0)
                    {
                        // Bolds the saved next track, using the first item's font as the base.
                        lstPlaylist.Items[intTrack].Font = new Font(lstPlaylist.Items[0].Font, FontStyle.Bold);
                    }
                }
            }

            tmrWatch.Enabled = false;
        }
        catch (Exception objException)
        {
            MessageBox.Show(objException.Message, "LucidScribe.Playlist.Load()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        // Runs after the catch as well, so a failed load does not leave Save disabled.
        m_boolLoading = false;
    }

    /// <summary>
    /// Writes the title, description and tracks through a modal progress dialog. It runs on every
    /// title or description keystroke and on every list change, so each of these opens the dialog.
    /// </summary>
    public void Save()
    {
        try
        {
            if (m_boolLoading)
            {
                return;
            }

            // Closes the hidden Windows Media Player control before the save dialog runs.
            objPlayer.close();

            var objSaveProgressForm = new PlaylistSaveProgressForm();
            objSaveProgressForm.SetData(txtTitle.Text, txtDescription.Text, FileName, lstPlaylist);
            objSaveProgressForm.ShowDialog();
            // The dialog may return a different name, which later loads and Set as Next then use.
            FileName = objSaveProgressForm.NewFileName;

            lblTitle.Text = "Playlist - " + txtTitle.Text;

            // Subscribers get the playlist title, not its file name.
            PlaylistChanged?.Invoke(txtTitle.Text);
        }
        catch (Exception objException)
        {
            MessageBox.Show(objException.Message, "LucidScribe.Playlist.Save()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Shows a hand cursor only while the pointer is over a track.
    /// </summary>
    private void lstPlaylist_MouseMove(object sender, MouseEventArgs e)
    {
        if (lstPlaylist.GetItemAt(e.X, e.Y) != null)
        {
            lstPlaylist.Cursor = Cursors.Hand;
        }
        else
        {
            lstPlaylist.Cursor = Cursors.Default;
        }
    }

    private void lstPlaylist_MouseUp(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            // Selects the right-clicked track so that the context menu acts on it rather than on
            // the earlier selection; clicks on empty space leave the selection as it was.
            ListViewItem objItem = lstPlaylist.GetItemAt(e.X, e.Y);

            if (objItem != null)
            {
                // The flag is true only while Selected is being set here.
                m_boolRightClicking = true;
                objItem.Selected = true;
                m_boolRightClicking = false;
            }
        }
    }

    private void mnuAddSoundFile_Click(object sender, EventArgs e)
    {
        if (objOpenFileDialog.ShowDialog() == DialogResult.OK)
        {
            FileInfo objFileInfo = new FileInfo(objOpenFileDialog.FileName);
            // The list shows the bare file name, while Tag keeps the full path behind the "MP3::"
            // prefix that Execute expects. Image 0 is the first icon in lstImg.
            var objListViewItem = new ListViewItem(objFileInfo.Name);
            objListViewItem.Tag = "MP3::" + objOpenFileDialog.FileName;
            objListViewItem.ImageIndex = 0;

            lstPlaylist.Items.Add(objListViewItem);

            Save();
        }
    }

    private void mnuAnnotationPlay_Click(object sender, EventArgs e)
    {
        if (lstPlaylist.SelectedItems.Count == 0)
        {
            return;
        }

        Execute(lstPlaylist.SelectedItems[0].Text, lstPlaylist.SelectedItems[0].Tag.ToString());
    }

    private void mnuAnnotationCopy_Click(object sender, EventArgs e)
    {
        if (lstPlaylist.SelectedItems.Count == 0)
        {
            return;
        }

        mnuAnnotationPaste.Enabled = true;
        // Keeps a reference to the item itself, not a copy; Paste stays enabled from then on.
        m_lstCopiedItem = lstPlaylist.SelectedItems[0];
    }

    private void mnuAnnotationPaste_Click(object sender, EventArgs e)
    {
        if (m_lstCopiedItem != null)
        {
            // The pasted item gets the copied text and tag but no icon, and goes to the end of the
            // list.
            var objListViewItem = new ListViewItem(m_lstCopiedItem.Text);
            objListViewItem.Tag = m_lstCopiedItem.Tag;
            lstPlaylist.Items.Add(objListViewItem);

            Save();
        }
    }

    private void mnuAnnotation_Opening(object sender, CancelEventArgs e)
    {
        // Paste is not changed here; it stays as Copy left it.
        mnuAnnotationCopy.Enabled = false;
        mnuAnnotationDelete.Enabled = false;
        mnuAnnotationPlay.Enabled = false;

        if (lstPlaylist.SelectedItems.Count == 0)
        {
            return;
        }

        mnuAnnotationCopy.Enabled = true;
        mnuAnnotationDelete.Enabled = true;
        mnuAnnotationPlay.Enabled = true;
    }

    private void mnuAnnotationDelete_Click(object sender, EventArgs e)
    {
        if (lstPlaylist.SelectedItems.Count == 0)
        {
            return;
        }

        // Removes the one selected track (MultiSelect is off) and saves at once.
        lstPlaylist.SelectedItems[0].Remove();

        Save();
    }

    private void txtTitle_TextChanged(object sender, EventArgs e)
    {
        Save();
    }

    private void txtDescription_TextChanged(object sender, EventArgs e)
    {
        Save();
    }

    private void mnuSetAsNext_Click(object sender, EventArgs e)
    {
        if (lstPlaylist.SelectedItems.Count == 0)
        {
            return;
        }

        // Replaces the whole settings file, pointing it at this playlist and the selected index,
        // so the next PlayNext plays this track; index 2, for example, is the third entry.
        string strItem = "<REM>";
        strItem += "<Playlist>" + SecurityElement.Escape(FileName) + "</Playlist>";
        strItem += "<Track>" + lstPlaylist.SelectedItems[0].Index.ToString() + "</Track>";
        strItem += "</REM>";
        XmlDocument objXmlDocument = new XmlDocument();
        objXmlDocument.LoadXml(strItem);
        objXmlDocument.Save(m_strPath + "PlaylistSettings.xml");

        foreach (ListViewItem objItem in lstPlaylist.Items)
        {
            objItem.Font = new Font(objItem.Font, FontStyle.Regular);
        }

        lstPlaylist.SelectedItems[0].Font = new Font(lstPlaylist.SelectedItems[0].Font, FontStyle.Bold);
    }
}
}
