using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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

		/// <summary>
		/// The start's own steps after the splash: its folders under the data folder, then the main window.
		/// </summary>
		internal static MainForm MainForm()
		{
			using (var objSplash = new SplashForm())
			{
				typeof(SplashForm).GetMethod("CheckFolders", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(objSplash, null);
			}

			var objMainForm = new MainForm();
			objMainForm.Show();
			Pump(() => objMainForm.Loaded);
			return objMainForm;
		}

		/// <summary>
		/// Runs the action while answering each modal form it opens (message boxes, file dialogs,
		/// the program's dialogs) with the given answer, once a form.
		/// </summary>
		internal static void Answer(Action<Form> answer, Action action)
		{
			var lstAnswered = new List<Form>();
			var tmrAnswer = new System.Windows.Forms.Timer { Interval = 50 };
			tmrAnswer.Tick += (sender, e) =>
			{
				foreach (Form objForm in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (objForm.Modal && objForm.Visible && !lstAnswered.Contains(objForm))
					{
						lstAnswered.Add(objForm);
						answer(objForm);
					}
				}
			};
			tmrAnswer.Start();
			try
			{
				action();
			}
			finally
			{
				tmrAnswer.Stop();
				tmrAnswer.Dispose();
			}
		}

		/// <summary>
		/// The text of a message box form, or null for any other form.
		/// </summary>
		internal static string MessageText(Form form)
		{
			FieldInfo objField = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			return objField == null ? null : (string)objField.GetValue(form);
		}

		/// <summary>
		/// Types a path into an open or save file dialog's form and accepts it.
		/// </summary>
		internal static void ChooseFile(Form dialog, string path)
		{
			List<Control> lstControls = AllControls(dialog).ToList();
			Label lblFileName = lstControls.OfType<Label>().First(objLabel => objLabel.Text == "File name:");
			lstControls.OfType<ComboBox>().OrderBy(objBox => Math.Abs(objBox.Top - lblFileName.Top)).First().Text = path;
			// Mono's file view makes thumbnails on a thread that waits for the form: closing it
			// before they are done deadlocks.
			DateTime dtSettled = DateTime.Now.AddSeconds(1);
			while (DateTime.Now < dtSettled)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}

			lstControls.OfType<Button>().First(objButton => objButton.Text == "Open" || objButton.Text == "Save").PerformClick();
		}

		internal static IEnumerable<Control> AllControls(Control parent)
		{
			foreach (Control objControl in parent.Controls)
			{
				yield return objControl;
				foreach (Control objChild in AllControls(objControl))
				{
					yield return objChild;
				}
			}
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
