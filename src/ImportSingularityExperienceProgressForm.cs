/*
 * Declares a form that adds nothing to the Form it extends.
 */
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
	public class ImportSingularityExperienceProgressForm : Form
	{
	}
}
