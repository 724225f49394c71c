/*
 * Checks the tether over real TCP sockets on loopback. A stream started from the main window
 * serves the current hour file, and a session connects to it and saves what it receives.
 * WriteCurrentHour plants a known hour file, Answer feeds the address to the input box and records
 * message boxes, and Shown finds the live forms. The port comes from the TetherPort application
 * setting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace zenrelio.LucidScribe.Tests
{
	public class TetherTests
	{
		private static string WriteCurrentHour(MainForm objMainForm)
		{
			// The hour file's folder may not exist yet, so it is created before writing.
			string strFile = objMainForm.CurrentHourFile();
			Directory.CreateDirectory(Path.GetDirectoryName(strFile));
			// A unique plugin name ties the received file to this run. The comment text holds a
			// bare newline so the test can check that the newline survives the transfer.
			string strName = "Tether" + Guid.NewGuid().ToString("N");
			File.WriteAllText(strFile, "<LucidScribe>\r\n  <Plugins><Plugin Name=\"" + strName + "\"><M N=\"05\" V=\"12.5\" /></Plugin></Plugins>\r\n" +
				"  <Comments><Comment Plugin=\"" + strName + "\" Type=\"Dream\" Minute=\"05\" Second=\"30\">first line\nsecond line</Comment></Comments>\r\n</LucidScribe>");
			return strFile;
		}

		// Runs the action, answering the InputBox with the address and recording the text of each message box.
		private static List<string> Answer(string strAddress, Action action)
		{
			var lstMessages = new List<string>();
			Start.Answer(objForm =>
			{
				if (Start.MessageText(objForm) != null)
				{
					lstMessages.Add(Start.MessageText(objForm));
					objForm.Close();
					return;
				}

				var lstControls = Start.AllControls(objForm).ToList();
				// Any modal form that is not a message box is taken as the address input box: its
				// first text box gets the address, and the button that reads OK once '&' mnemonic
				// marks are removed is pressed.
				lstControls.OfType<TextBox>().First().Text = strAddress;
				lstControls.OfType<Button>().First(objButton => objButton.Text.Replace("&", "") == "OK").PerformClick();
			}, action);
			return lstMessages;
		}

		// Mono keeps a form closed in its Load in OpenForms, disposed.
		private static List<T> Shown<T>() where T : Form => Application.OpenForms.OfType<T>().Where(objForm => objForm.Visible && !objForm.IsDisposed).ToList();

		/// <summary>
		/// The label is expected to show a plain count; any other text makes int.Parse throw.
		/// </summary>
		private static int Count(Label lblDetails) => int.Parse(lblDetails.Text);

		[Fact]
		public void SessionReceivesWhatStreamSends()
		{
			var objMainForm = Start.MainForm();
			string strFile = WriteCurrentHour(objMainForm);
			string strPort = System.Configuration.ConfigurationManager.AppSettings["TetherPort"];

			var lstMessages = Answer("127.0.0.1:" + strPort, () =>
			{
				objMainForm.mnuToolStream.PerformClick();
				var objStream = Shown<StreamForm>().Single();
				objMainForm.mnuToolConnect.PerformClick();
				var objSession = Shown<SessionForm>().Single();

				// The session saves under Databases\Tether, then the peer address, then today's
				// date, keeping the hour file's name.
				string strReceived = Path.Combine(Start.Root, "Databases", "Tether", "127.0.0.1", DateTime.Now.ToString("yyyy-MM-dd"), Path.GetFileName(strFile));
				Start.Pump(() => Count(objSession.lblDetails) > 0 && File.Exists(strReceived));
				Assert.True(Count(objStream.lblDetails) > 0);
				var objSent = new XmlDocument();
				objSent.Load(strFile);
				var objGot = new XmlDocument();
				objGot.Load(strReceived);
				// The whole documents must match once parsed, including the comment with its
				// embedded newline.
				Assert.Equal(objSent.OuterXml, objGot.OuterXml);
				Assert.Contains("first line\nsecond line", objGot.OuterXml);

				objSession.btnCancel.PerformClick();
				objStream.btnCancel.PerformClick();
				Start.Pump(() => !Shown<SessionForm>().Any() && !Shown<StreamForm>().Any());
			});
			Assert.Empty(lstMessages);
			// After both forms are cancelled, nothing may still listen on the tether port.
			Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", int.Parse(strPort)));
			objMainForm.Close();
		}

		[Fact]
		public void SessionShowsErrorWhenNobodyListens()
		{
			var objMainForm = Start.MainForm();
			// Binding port 0 lets the system pick a free port. Stopping the listener leaves that
			// port with no listener, so the connect must fail.
			var objListener = new TcpListener(IPAddress.Loopback, 0);
			objListener.Start();
			int intPort = ((IPEndPoint)objListener.LocalEndpoint).Port;
			objListener.Stop();

			var lstMessages = Answer("127.0.0.1:" + intPort, () => objMainForm.mnuToolConnect.PerformClick());
			Assert.Single(lstMessages);
			Start.Pump(() => !Shown<SessionForm>().Any());
			objMainForm.Close();
		}

		[Fact]
		public void StreamDropsPeerThatGoesAway()
		{
			var objMainForm = Start.MainForm();
			WriteCurrentHour(objMainForm);
			int intPort = int.Parse(System.Configuration.ConfigurationManager.AppSettings["TetherPort"]);
			// Starting a stream asks for no address here, so the empty answer should go unused.
			var lstMessages = Answer("", () =>
			{
				objMainForm.mnuToolStream.PerformClick();
				var objStream = Shown<StreamForm>().Single();
				var objPeer = new TcpClient("127.0.0.1", intPort);
				Start.Pump(() => Count(objStream.lblDetails) > 0);
				objPeer.Close();
				// Closing the peer must remove it from the stream's client list.
				Start.Pump(() => objStream.m_lstClients.Count == 0);

				// The stream goes on for the peers still there.
				var objOther = new TcpClient("127.0.0.1", intPort);
				// A new client still gets data once the first peer has left.
				Start.Pump(() => objOther.Available > 0);
				objOther.Close();
				objStream.btnCancel.PerformClick();
			});
			Assert.Empty(lstMessages);
			objMainForm.Close();
		}
	}
}
