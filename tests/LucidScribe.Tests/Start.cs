using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace zenrelio.LucidScribe.Tests
{
	/// <summary>
	/// Starts the program's forms as the program does, under the scratch HOME the test run is given.
	/// </summary>
	internal static class Start
	{
		internal static string Root => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "zenrelio", "Lucid Scribe");

		internal static MainForm MainForm()
		{
			var objMainForm = new MainForm();
			objMainForm.Show();
			Pump(() => objMainForm.Loaded);
			return objMainForm;
		}

		/// <summary>
		/// Runs the message loop until the condition holds, failing after the given seconds.
		/// </summary>
		internal static void Pump(Func<bool> condition, int seconds = 20)
		{
			DateTime dtEnd = DateTime.Now.AddSeconds(seconds);
			while (!condition() && DateTime.Now < dtEnd)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}

			Assert.True(condition());
		}
	}
}
