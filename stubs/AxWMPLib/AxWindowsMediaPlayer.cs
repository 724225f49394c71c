// Stand-in for AxWMPLib.AxWindowsMediaPlayer, the Windows Media Player ActiveX control (there is no
// COM here). A plain control with the members the playlist control's designer and Save use.
using System.Windows.Forms;

namespace AxWMPLib
{
	public class AxWindowsMediaPlayer : Control
	{
		public AxHost.State OcxState { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		// Closes the current media; this stand-in holds none.
		public void close()
		{
		}
	}
}
