/*
 * An empty form that adds no controls, layout or event handlers.
 */
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
	public class ReplayHourForm : Form
	{
	}
}
