using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace zenrelio.LucidScribe
{
	/// <summary>
	/// Reads a playlist (.ld3) into the list view it is handed: one item a track, then closes,
	/// with DialogResult OK where the whole file was read.
	/// </summary>
	public class PlaylistLoadProgressForm : Form
	{
		/// <summary>
		/// The embedded MP3 (base64) of each track loaded or saved, by name: a track pasted from
		/// another playlist, or after its own was deleted, is no longer in the file it is saved over.
		/// </summary>
		internal static readonly Dictionary<string, string> Tracks = new Dictionary<string, string>();

		public ListView Playlist;
		public string Title;
		public string Description;
		private string m_strFileName;
		internal Label lblStatus;
		internal ProgressBar pgbStatus;

		public PlaylistLoadProgressForm()
		{
			this.InitializeComponent();
		}

		public void SetData(string FileName, ListView Playlist, bool ShowLoading)
		{
			this.m_strFileName = FileName;
			this.Playlist = Playlist;

			if (!ShowLoading)
			{
				// Shown off the screen, so the load is not seen.
				this.StartPosition = FormStartPosition.Manual;
				this.Location = new Point(-10000, -10000);
				this.ShowInTaskbar = false;
			}
		}

		private void PlaylistLoadProgressForm_Shown(object sender, EventArgs e)
		{
			try
			{
				// Cleared first, so a file that fails to load leaves no tracks of the playlist before.
				Playlist.Items.Clear();
				XmlDocument objXmlDocument = new XmlDocument();
				objXmlDocument.Load(m_strFileName);

				Title = objXmlDocument.DocumentElement.SelectSingleNode("Title").InnerText;
				Description = objXmlDocument.DocumentElement.SelectSingleNode("Description").InnerText;

				XmlNodeList objItems = objXmlDocument.DocumentElement.SelectNodes("Item");
				pgbStatus.Maximum = objItems.Count;

				foreach (XmlNode objItem in objItems)
				{
					Tracks[objItem.Attributes["Name"].Value] = objItem.SelectSingleNode("FILE")?.InnerText;
					var objListViewItem = new ListViewItem(objItem.Attributes["Name"].Value);
					objListViewItem.Tag = "MEM::MP3::" + objItem.Attributes["Name"].Value;
					objListViewItem.ImageIndex = 0;
					Playlist.Items.Add(objListViewItem);

					pgbStatus.Value++;
					pgbStatus.Refresh();
				}

				this.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "LucidScribe.Playlist.Load()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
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
			this.lblStatus.Text = "Loading playlist...";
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
			this.Name = "PlaylistLoadProgressForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Playlist";
			this.Shown += new EventHandler(this.PlaylistLoadProgressForm_Shown);
			this.ResumeLayout(false);
		}
	}
}
