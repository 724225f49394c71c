/*
 * An empty form type that adds nothing to Form.
 */
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
	public class PostProgressForm : Form
	{
	}
}
