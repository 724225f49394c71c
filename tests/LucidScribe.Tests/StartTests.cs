using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace zenrelio.LucidScribe.Tests
{
	public class StartTests
	{
		[Fact]
		public void SplashCreatesFoldersAndShowsLoadedMainForm()
		{
			Directory.CreateDirectory(Path.Combine(Start.Root, "Days", "2026"));

			var objSplash = My.MyProject.Forms.SplashForm;
			objSplash.Show();
			Start.Pump(() => Application.OpenForms.OfType<MainForm>().Any(objForm => objForm.Visible), 30);

			var objMainForm = Application.OpenForms.OfType<MainForm>().First();
			Assert.True(objMainForm.Loaded);
			foreach (string strFolder in new[] { "Days", "Plugins", "Plugouts", "Playlists", Path.Combine("Playlists", "Temp"), "Databases" })
			{
				Assert.True(Directory.Exists(Path.Combine(Start.Root, strFolder)), strFolder);
			}

			Assert.True(objMainForm.toolLogs.Checked);
			Assert.Equal("2026", objMainForm.trvProjects.Nodes[0].Text);
			objMainForm.Close();
			objSplash.Close();
		}
	}
}
