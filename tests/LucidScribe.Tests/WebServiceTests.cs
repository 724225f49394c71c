/*
 * Drives the Lucid Scribe main window's menu items against a local EntrainmentServer and checks
 * both the dialog text the program shows and what the server wrote to disk. Each server test gives
 * the server a fresh folder, starts it, opens the main form and uses Click to open a dialog, fill
 * it and capture the message box or PostedForm that follows. The server is stopped in a finally
 * block even if a test fails. Other tests cover the About box, refused empty fields and a service
 * that is not running.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;
using zenrelio.Stubs;

namespace zenrelio.LucidScribe.Tests
{
	public class WebServiceTests
	{
		// The port of app.config's EntrainmentServiceUrl, which the program calls.
		private const int m_intPort = 8085;

		static WebServiceTests()
		{
			// Mono's SOAP client starts System.Web's HttpRuntime, which puts its own configuration system
			// in place; outside the default AppDomain (xunit's tests run in another) it finds no
			// appSettings. Start it now and put the client configuration system back.
			RuntimeHelpers.RunClassConstructor(Type.GetType("System.Web.HttpRuntime, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a").TypeHandle);
			Type objManager = Type.GetType("System.Configuration.ConfigurationManager, System.Configuration, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			// The true argument lets Activator use the type's non-public constructor.
			object objSystem = Activator.CreateInstance(objManager.Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true);
			// ChangeConfigurationSystem is internal and static, so it is reached through
			// reflection with a null target.
			objManager.GetMethod("ChangeConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new[] { objSystem });
		}

		private static string NewFolder()
		{
			// A GUID name gives each test its own unused folder. It is not created here, and the
			// empty-field test relies on it still being absent afterwards.
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "EntrainmentServer-" + Guid.NewGuid().ToString("N"));
		}

		/// <summary>
		/// Clicks the item; the dialog it opens is filled (after its Shown); then pumps until a message box
		/// or PostedForm shows. Returns that form's caption and text.
		/// </summary>
		private static string[] Click(ToolStripMenuItem mnuItem, Action<Form> fill)
		{
			string[] arrShown = null;
			// The first delegate runs for every form the second one causes to appear, and arrShown
			// stays null until a result form has been seen.
			Start.Answer(objForm =>
			{
				// The message box test comes first, so a box raised by the dialog's own check, for
				// example an empty field, is captured before the dialog is treated as a form to
				// fill.
				if (Start.MessageText(objForm) != null)
				{
					arrShown = new[] { objForm.Text, Start.MessageText(objForm) };
					objForm.Close();
				}
				else if (objForm is PostedForm objPostedForm)
				{
					arrShown = new[] { objForm.Text, objPostedForm.txtResult.Text };
					objPostedForm.btnOK.PerformClick();
				}
				else
				{
					// BeginInvoke defers filling until the dialog has finished showing, so the
					// fill runs from the message loop and not inside the show.
					objForm.BeginInvoke(new Action(() => fill(objForm)));
				}
			}, () =>
			{
				mnuItem.PerformClick();
				// Pumping stops once either of the first two branches has set arrShown.
				Start.Pump(() => arrShown != null);
			});
			return arrShown;
		}

		private static void Support(Form objForm, string strEmail, string strMessage)
		{
			var objSupportForm = (SupportForm)objForm;
			objSupportForm.txtEmail.Text = strEmail;
			objSupportForm.txtMessage.Text = strMessage;
			objSupportForm.btnSend.PerformClick();
		}

		private static void Register(Form objForm, string strName, string strEmail)
		{
			var objRegisterForm = (RegisterForm)objForm;
			objRegisterForm.txtName.Text = strName;
			objRegisterForm.txtEmail.Text = strEmail;
			objRegisterForm.btnRegister.PerformClick();
		}

		private static void Post(Form objForm, string strUsername, string strPassword, string strTitle)
		{
			var objPostForm = (PostForm)objForm;
			objPostForm.txtUsername.Text = strUsername;
			objPostForm.txtPassword.Text = strPassword;
			objPostForm.txtTitle.Text = strTitle;
			objPostForm.btnPost.PerformClick();
		}

		/// <summary>
		/// Two hour files in a new database entry, selected in the tree.
		/// </summary>
		private static string SelectEntry(MainForm objMainForm)
		{
			// The unique Post folder name keeps runs apart, and the export test reads this name
			// back from the posted XML.
			string strEntry = Path.Combine(Start.Root, "Databases", "Post" + Guid.NewGuid().ToString("N"), "Subject", "Entry");
			Directory.CreateDirectory(strEntry);
			foreach (string strHour in new[] { "01", "02" })
			{
				// Each hour's value is "1" plus the hour, so "01" gives V="101" and "02" gives
				// V="102".
				File.WriteAllText(Path.Combine(strEntry, strHour + ".lsd"), "<LucidScribe><Plugins><Plugin Name=\"EEG\"><M N=\"05\" V=\"1" + strHour + "\" /></Plugin></Plugins><Comments></Comments></LucidScribe>");
			}
			TreeNode objNode = objMainForm.trvProjects.Nodes.Add("Entry");
			// The node's Tag carries the entry's full path alongside its display text.
			objNode.Tag = strEntry;
			objMainForm.trvProjects.SelectedNode = objNode;
			return strEntry;
		}

		[Fact]
		public void SupportSendsTheMessageAndShowsTheAnswer()
		{
			string strFolder = NewFolder();
			var objServer = new EntrainmentServer(m_intPort, strFolder);
			objServer.Start();
			try
			{
				MainForm objMainForm = Start.MainForm();
				string[] arrShown = Click(objMainForm.mnuHelpSupport, objForm => Support(objForm, "me@example.org", "The chart is blank"));
				// In a fresh folder this is the first message, hence number 1.
				Assert.Equal(new[] { "Support", "Message 1 received" }, arrShown);
				// The server stores the email, a newline, then the message.
				Assert.Equal("me@example.org\nThe chart is blank", File.ReadAllText(Path.Combine(strFolder, "Messages", "1.txt")));
				objMainForm.Close();
			}
			finally
			{
				objServer.Stop();
			}
		}

		[Fact]
		public void RegisterPostsNameAndEmailAndShowsTheAnswer()
		{
			string strFolder = NewFolder();
			var objServer = new EntrainmentServer(m_intPort, strFolder);
			objServer.Start();
			try
			{
				MainForm objMainForm = Start.MainForm();
				string[] arrShown = Click(objMainForm.mnuHelpRegister, objForm => Register(objForm, "Ann", "ann@example.org"));
				Assert.Equal(new[] { "Register", "Registered ann@example.org as #1" }, arrShown);
				// Registrations are stored as one tab-separated name and email line each.
				Assert.Equal("Ann\tann@example.org\n", File.ReadAllText(Path.Combine(strFolder, "Registrations.txt")));
				objMainForm.Close();
			}
			finally
			{
				objServer.Stop();
			}
		}

		[Fact]
		public void ExportToLSDBasePostsTheHoursAndShowsWhatCameBack()
		{
			string strFolder = NewFolder();
			var objServer = new EntrainmentServer(m_intPort, strFolder);
			objServer.Start();
			try
			{
				MainForm objMainForm = Start.MainForm();
				string strEntry = SelectEntry(objMainForm);
				string[] arrShown = Click(objMainForm.mnuTrvExportToLSDBase, objForm => Post(objForm, "dreamer", "secret", "First night"));
				// Only the text is checked here, not the caption.
				Assert.Equal("LSDBase/1: \"First night\" by dreamer, 2 hours", arrShown[1]);

				var objPost = new System.Xml.XmlDocument();
				objPost.Load(Path.Combine(strFolder, "LSDBase", "1.xml"));
				System.Xml.XmlNodeList lstHours = objPost.SelectNodes("/Post/LSDBase/Hour");
				// The Folder attribute is relative to Databases, for example
				// "Post<guid>/Subject/Entry".
				string strFolderName = new DirectoryInfo(strEntry).Parent.Parent.Name + "/Subject/Entry";
				Assert.Equal(strFolderName, lstHours[0].Attributes["Folder"].Value);
				Assert.Equal("02", lstHours[1].Attributes["Hour"].Value);
				// The second hour's own LucidScribe document is embedded under its Hour element,
				// keeping the value 102 written by SelectEntry.
				Assert.Equal("102", lstHours[1].SelectSingleNode("LucidScribe/Plugins/Plugin/M/@V").Value);
				objMainForm.Close();
			}
			finally
			{
				objServer.Stop();
			}
		}

		[Fact]
		public void AboutShowsTheProductNameAndVersion()
		{
			// No server is started, because the About box makes no service call.
			MainForm objMainForm = Start.MainForm();
			string strProduct = null;
			string strVersion = null;
			Start.Answer(objForm =>
			{
				var objAboutForm = (AboutForm)objForm;
				strProduct = objAboutForm.lblProductName.Text;
				strVersion = objAboutForm.lblVersion.Text;
				objAboutForm.btnOK.PerformClick();
			}, () => objMainForm.mnuHelpAbout.PerformClick());
			Assert.Equal("Lucid Scribe", strProduct);
			Assert.Equal("Version 1.0.0.0", strVersion);
			objMainForm.Close();
		}

		[Fact]
		public void AnEmptyFieldIsRefusedByTheFormAndNothingIsSent()
		{
			string strFolder = NewFolder();
			var objServer = new EntrainmentServer(m_intPort, strFolder);
			objServer.Start();
			try
			{
				MainForm objMainForm = Start.MainForm();
				SelectEntry(objMainForm);
				// The form's check answers; then the form is cancelled.
				Action<Form> Refused(Action<Form> fill)
				{
					// The fill presses the dialog's send button, whose check raises a message box
					// that Click captures and closes. Control then returns here, and the dialog is
					// cancelled so the next menu item can open its own dialog.
					return objForm =>
					{
						fill(objForm);
						((IButtonControl)objForm.CancelButton).PerformClick();
					};
				}

				// Element [0] is the box caption, which names the check that refused the input. A
				// single space counts as empty.
				Assert.Equal("LucidScribe.Support.Send()", Click(objMainForm.mnuHelpSupport, Refused(objForm => Support(objForm, "me@example.org", " ")))[0]);
				Assert.Equal("LucidScribe.Register.Post()", Click(objMainForm.mnuHelpRegister, Refused(objForm => Register(objForm, "", "ann@example.org")))[0]);
				Assert.Equal("LucidScribe.LSDBase.Post()", Click(objMainForm.mnuTrvExportToLSDBase, Refused(objForm => Post(objForm, "dreamer", "", "First night")))[0]);
				// The folder never appearing shows the server received nothing.
				Assert.False(Directory.Exists(strFolder));
				objMainForm.Close();
			}
			finally
			{
				objServer.Stop();
			}
		}

		[Fact]
		public void TheServiceNotRunningShowsTheError()
		{
			// Nothing listens on the port, so each call fails to connect.
			MainForm objMainForm = Start.MainForm();
			SelectEntry(objMainForm);
			string[][] arrShown =
			{
				Click(objMainForm.mnuHelpSupport, objForm => Support(objForm, "me@example.org", "Hello")),
				Click(objMainForm.mnuHelpRegister, objForm => Register(objForm, "Ann", "ann@example.org")),
				Click(objMainForm.mnuTrvExportToLSDBase, objForm => Post(objForm, "dreamer", "secret", "First night")),
			};
			// Each caption names the service method that failed, one per menu item in the order
			// clicked.
			Assert.Equal(new[] { "LucidScribe.WebService.Send()", "LucidScribe.WebService.Post()", "LucidScribe.WebService.PosttoLSDBase()" }, Array.ConvertAll(arrShown, arrBox => arrBox[0]));
			Assert.All(arrShown, arrBox => Assert.Contains("Connection refused", arrBox[1]));
			objMainForm.Close();
		}
	}
}
