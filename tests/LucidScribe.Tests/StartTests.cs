/*
 * Starts the program the way a user does, through the splash form, and checks the data folders it
 * makes and the main window it opens in Logs view.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace zenrelio.LucidScribe.Tests
{
	public class StartTests
	{
		[Fact]
		public void SplashCreatesFoldersAndShowsLoadedMainForm()
		{
			// A year folder made before startup must appear as a root node of the Logs tree.
			Directory.CreateDirectory(Path.Combine(Start.Root, "Days", "2026"));

			var objSplash = My.MyProject.Forms.SplashForm;
			FieldInfo objMainField = typeof(SplashForm).GetField("m_formMain", BindingFlags.NonPublic | BindingFlags.Instance);
			objSplash.Show();
			// Waits up to 30 seconds for the splash's private main-form field to hold a visible
			// main window.
			Start.Pump(() => objMainField.GetValue(objSplash) is MainForm objForm && objForm.Visible, 30);

			var objMainForm = (MainForm)objMainField.GetValue(objSplash);
			Assert.True(objMainForm.Loaded);
			foreach (string strFolder in new[] { "Days", "Plugins", "Plugouts", "Playlists", Path.Combine("Playlists", "Temp"), "Databases" })
			{
				Assert.True(Directory.Exists(Path.Combine(Start.Root, strFolder)), strFolder);
			}

			Assert.True(objMainForm.toolLogs.Checked);
			Assert.Contains(objMainForm.trvProjects.Nodes.Cast<TreeNode>(), objNode => objNode.Text == "2026");
			objMainForm.Close();
			objSplash.Close();
		}
	}
}
