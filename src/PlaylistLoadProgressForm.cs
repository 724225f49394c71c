using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
	public class PlaylistLoadProgressForm : Form
	{
		public ListView Playlist;
		public string Title;
		public string Description;

		public void SetData(string FileName, ListView Playlist, bool ShowLoading)
		{
			this.Playlist = Playlist;
		}
	}
}
