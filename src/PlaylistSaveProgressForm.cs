using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
	public class PlaylistSaveProgressForm : Form
	{
		public string NewFileName;

		public void SetData(string Title, string Description, string FileName, ListView Playlist)
		{
			this.NewFileName = FileName;
		}
	}
}
