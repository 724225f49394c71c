/*
 * Runs the save as soon as the form is shown, after the caller has passed the title, description,
 * old file name and list view to SetData. For each list item, the FILE element gets base64 read
 * from disk for "MP3::" tags, or copied from the old file or the shared Tracks cache for
 * "MEM::MP3::" tags. The document is saved under the title, an old file with a different name is
 * deleted, and every item is retagged as embedded. On failure a message is shown; the form closes
 * either way, and the caller reads NewFileName.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace zenrelio.LucidScribe
{
	/// <summary>
	/// Writes a playlist to Playlists\&lt;Title&gt;.ld3, each track's MP3 embedded, then closes.
	/// </summary>
	public class PlaylistSaveProgressForm : Form
	{
		public string NewFileName;
		private string m_strTitle;
		private string m_strDescription;
		private string m_strFileName;
		private ListView m_lstPlaylist;
		private string m_strPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\zenrelio\\Lucid Scribe\\";
		internal Label lblStatus;
		internal ProgressBar pgbStatus;

		public PlaylistSaveProgressForm()
		{
			this.InitializeComponent();
		}

		public void SetData(string Title, string Description, string FileName, ListView Playlist)
		{
			this.m_strTitle = Title;
			this.m_strDescription = Description;
			this.m_strFileName = FileName;
			this.m_lstPlaylist = Playlist;
			// Starts as the old name, so after a failed save the caller still sees the old file.
			this.NewFileName = FileName;
		}

		private void PlaylistSaveProgressForm_Shown(object sender, EventArgs e)
		{
			try
			{
				// The old file holds the tracks already embedded ("MEM::MP3::" tags).
				XmlDocument objOldDocument = new XmlDocument();
				// A playlist that was never saved has no old file, and the empty document then
				// matches no items.
				if (File.Exists(m_strFileName))
				{
					objOldDocument.Load(m_strFileName);
				}

				XmlDocument objXmlDocument = new XmlDocument();
				XmlElement objRoot = objXmlDocument.CreateElement("LucidScribe");
				objXmlDocument.AppendChild(objRoot);
				objRoot.AppendChild(objXmlDocument.CreateElement("Title")).InnerText = m_strTitle;
				objRoot.AppendChild(objXmlDocument.CreateElement("Description")).InnerText = m_strDescription;

				pgbStatus.Maximum = m_lstPlaylist.Items.Count;

				foreach (ListViewItem objListViewItem in m_lstPlaylist.Items)
				{
					lblStatus.Text = "Saving " + objListViewItem.Text + "...";
					lblStatus.Refresh();

					XmlElement objItem = objXmlDocument.CreateElement("Item");
					objItem.SetAttribute("Name", objListViewItem.Text);
					XmlElement objFile = objXmlDocument.CreateElement("FILE");
					objItem.AppendChild(objFile);
					objRoot.AppendChild(objItem);

					string strTag = objListViewItem.Tag.ToString();
					// An "MP3::" tag holds a file path on disk, e.g. "MP3::C:\a.mp3" reads
					// C:\a.mp3. A "MEM::MP3::" tag does not start with "MP3::", so the two
					// branches never overlap.
					if (strTag.StartsWith("MP3::"))
					{
						objFile.InnerText = Convert.ToBase64String(File.ReadAllBytes(strTag.Replace("MP3::", "")));
					}
					else if (strTag.StartsWith("MEM::MP3::"))
					{
						// Where the old file lacks the track (pasted from another playlist, or after its
						// own was deleted), it keeps the bytes it was last loaded or saved with.
						string strTrack;
						// The cached value is the fallback, and an entry found in the old file
						// overrides it.
						PlaylistLoadProgressForm.Tracks.TryGetValue(strTag.Replace("MEM::MP3::", ""), out strTrack);
						objFile.InnerText = strTrack;
						foreach (XmlNode objOldItem in objOldDocument.SelectNodes("/*/Item"))
						{
							if (objOldItem.Attributes["Name"].Value == strTag.Replace("MEM::MP3::", ""))
							{
								objFile.InnerText = objOldItem.SelectSingleNode("FILE").InnerText;
								break;
							}
						}
					}

					// The cache is refreshed with what was just written, keyed by the item's text.
					// A tag with neither prefix leaves FILE empty.
					PlaylistLoadProgressForm.Tracks[objListViewItem.Text] = objFile.InnerText;
					pgbStatus.Value++;
					pgbStatus.Refresh();
				}

				// The title is used as the file name as it stands.
				string strNewFileName = Path.Combine(m_strPath, "Playlists", m_strTitle + ".ld3");
				objXmlDocument.Save(strNewFileName);

				// A changed title gives a new path; the old file is deleted only after the new one
				// has been saved.
				if (m_strFileName != strNewFileName && File.Exists(m_strFileName))
				{
					File.Delete(m_strFileName);
				}

				NewFileName = strNewFileName;

				// The tracks are embedded now.
				foreach (ListViewItem objListViewItem in m_lstPlaylist.Items)
				{
					// After retagging, the next save copies each track from the newly written
					// file.
					objListViewItem.Tag = "MEM::MP3::" + objListViewItem.Text;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "LucidScribe.Playlist.Save()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			this.Close();
		}

		private void InitializeComponent()
		{
			this.lblStatus = new Label();
			this.pgbStatus = new ProgressBar();
			this.SuspendLayout();
			this.lblStatus.Location = new Point(12, 12);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new Size(360, 20);
			this.lblStatus.Text = "Saving playlist...";
			this.pgbStatus.Location = new Point(12, 36);
			this.pgbStatus.Name = "pgbStatus";
			this.pgbStatus.Size = new Size(360, 20);
			this.BackColor = Color.LightSteelBlue;
			this.ClientSize = new Size(384, 68);
			this.ControlBox = false;
			this.Controls.AddRange(new Control[] { this.lblStatus, this.pgbStatus });
			this.Font = new Font("Verdana", 8.25f);
			this.ForeColor = Color.MidnightBlue;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "PlaylistSaveProgressForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Playlist";
			this.Shown += new EventHandler(this.PlaylistSaveProgressForm_Shown);
			this.ResumeLayout(false);
		}
	}
}
