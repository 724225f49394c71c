using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace zenrelio.LucidScribe.EmailService
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
	public delegate void HelloWorldCompletedEventHandler(object sender, HelloWorldCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
	public delegate void PostCompletedEventHandler(object sender, PostCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
	public delegate void PosttoLSDBaseCompletedEventHandler(object sender, PosttoLSDBaseCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
	public delegate void SendCompletedEventHandler(object sender, SendCompletedEventArgs e);
}
