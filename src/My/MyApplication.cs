using System;
using System.Diagnostics;
using Microsoft.VisualBasic.ApplicationServices;

namespace zenrelio.LucidScribe.My
{
	/// <summary>
	/// The application framework: one instance, visual styles, and the splash form as the main form.
	/// A second start hands its command line to the running one.
	/// </summary>
	internal class MyApplication : WindowsFormsApplicationBase
	{
		[STAThread]
		[DebuggerHidden]
		internal static void Main(string[] Args)
		{
			System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
			MyProject.Application.Run(Args);
		}

		[DebuggerStepThrough]
		public MyApplication() : base(AuthenticationMode.Windows)
		{
			this.IsSingleInstance = true;
			this.EnableVisualStyles = true;
			this.SaveMySettingsOnExit = true;
			this.ShutdownStyle = ShutdownMode.AfterMainFormCloses;
			this.StartupNextInstance += this.MyApplication_StartupNextInstance;
		}

		[DebuggerStepThrough]
		protected override void OnCreateMainForm()
		{
			this.MainForm = MyProject.Forms.SplashForm;
		}

		private void MyApplication_StartupNextInstance(object sender, StartupNextInstanceEventArgs e)
		{
			MyProject.Forms.SplashForm.TransferCommandLine(string.Join(" ", e.CommandLine));
			MyProject.Forms.SplashForm.TransferFocus();
		}
	}
}
