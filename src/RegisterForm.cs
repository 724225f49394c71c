using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
	public class RegisterForm : Form
	{
	}
}
