// Stand-in for the server of the Entrainment web service (EntrainmentService.asmx), which the program's
// Help > Support, Help > Register and Export to > LSDBase call over SOAP. A small HTTP server on
// 127.0.0.1 that answers the three SOAP 1.1 calls Send, Post and PosttoLSDBase: it keeps what it is
// sent in a folder and answers from what it keeps.
//   mono EntrainmentServer.exe [port (8085)] [folder (EntrainmentServer under the temp folder)]
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace zenrelio.Stubs
{
	public class EntrainmentServer
	{
		private const string m_strNamespace = "http://tempuri.org/";
		private HttpListener m_objListener = new HttpListener();
		private string m_strFolder;

		public EntrainmentServer(int intPort, string strFolder)
		{
			m_strFolder = strFolder;
			m_objListener.Prefixes.Add("http://127.0.0.1:" + intPort + "/");
		}

		public static void Main(string[] args)
		{
			int intPort = args.Length > 0 ? int.Parse(args[0]) : 8085;
			string strFolder = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "EntrainmentServer");
			var objServer = new EntrainmentServer(intPort, strFolder);
			Console.WriteLine("EntrainmentServer on http://127.0.0.1:" + intPort + "/EntrainmentService.asmx, keeping " + strFolder);
			objServer.m_objListener.Start();
			objServer.Listen();
		}

		/// <summary>
		/// Starts listening on a background thread (for the tests).
		/// </summary>
		public void Start()
		{
			m_objListener.Start();
			new Thread(Listen) { IsBackground = true }.Start();
		}

		public void Stop()
		{
			m_objListener.Close();
		}

		private void Listen()
		{
			while (m_objListener.IsListening)
			{
				HttpListenerContext objContext;
				try
				{
					objContext = m_objListener.GetContext();
				}
				catch (Exception)
				{
					return;
				}

				int intStatus = 200;
				string strBody;
				try
				{
					var objRequest = new XmlDocument();
					objRequest.Load(objContext.Request.InputStream);
					XmlNode objCall = objRequest.SelectSingleNode("/*[local-name()='Envelope']/*[local-name()='Body']/*");
					string strResult = Answer(objCall);
					strBody = "<" + objCall.LocalName + "Response xmlns=\"" + m_strNamespace + "\"><" + objCall.LocalName + "Result>"
						+ SecurityElement.Escape(strResult) + "</" + objCall.LocalName + "Result></" + objCall.LocalName + "Response>";
				}
				catch (Exception ex)
				{
					intStatus = 500;
					strBody = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElement.Escape(ex.Message) + "</faultstring></soap:Fault>";
				}

				byte[] bytBody = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
					+ strBody + "</soap:Body></soap:Envelope>");
				objContext.Response.StatusCode = intStatus;
				objContext.Response.ContentType = "text/xml; charset=utf-8";
				objContext.Response.ContentLength64 = bytBody.Length;
				objContext.Response.OutputStream.Write(bytBody, 0, bytBody.Length);
				objContext.Response.Close();
			}
		}

		private static string Parameter(XmlNode objCall, string strName)
		{
			return objCall.SelectSingleNode("*[local-name()='" + strName + "']").InnerText;
		}

		/// <summary>
		/// Keeps what a call sends and answers from what is kept.
		/// </summary>
		private string Answer(XmlNode objCall)
		{
			switch (objCall.LocalName)
			{
				case "Send":
					{
						// Messages\n.txt: the sender's e-mail, then the message.
						string strMessages = Path.Combine(m_strFolder, "Messages");
						Directory.CreateDirectory(strMessages);
						int intNumber = Directory.GetFiles(strMessages, "*.txt").Length + 1;
						File.WriteAllText(Path.Combine(strMessages, intNumber + ".txt"), Parameter(objCall, "email") + "\n" + Parameter(objCall, "message"));
						return "Message " + intNumber + " received";
					}
				case "Post":
					{
						// Registrations.txt: one "name<TAB>e-mail" line a registration.
						string strRegistrations = Path.Combine(m_strFolder, "Registrations.txt");
						Directory.CreateDirectory(m_strFolder);
						File.AppendAllText(strRegistrations, Parameter(objCall, "name") + "\t" + Parameter(objCall, "email") + "\n");
						int intNumber = File.ReadAllLines(strRegistrations).Length;
						return "Registered " + Parameter(objCall, "email") + " as #" + intNumber;
					}
				case "PosttoLSDBase":
					{
						// LSDBase\n.xml: the posted hours, under a <Post> naming the user and the title.
						string strPosts = Path.Combine(m_strFolder, "LSDBase");
						Directory.CreateDirectory(strPosts);
						int intNumber = Directory.GetFiles(strPosts, "*.xml").Length + 1;
						var objPost = new XmlDocument();
						XmlElement objRoot = objPost.CreateElement("Post");
						objRoot.SetAttribute("User", Parameter(objCall, "username"));
						objRoot.SetAttribute("Title", Parameter(objCall, "title"));
						objRoot.InnerXml = Parameter(objCall, "xml");
						objPost.AppendChild(objRoot);
						objPost.Save(Path.Combine(strPosts, intNumber + ".xml"));
						return "LSDBase/" + intNumber + ": \"" + objRoot.GetAttribute("Title") + "\" by " + objRoot.GetAttribute("User")
							+ ", " + objPost.SelectNodes("/Post/*/Hour").Count + " hours";
					}
				default:
					throw new InvalidOperationException("No such call: " + objCall.LocalName);
			}
		}
	}
}
