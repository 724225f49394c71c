/*
 * An empty form with no controls, layout or event handlers.
 */
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
	public class ReplayDayForm : Form
	{
	}
}
