using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace zenrelio.LucidScribe.EmailService
{
	/// <summary>
	/// The Entrainment web service's SOAP client, as wsdl.exe generates it (only the calls the program
	/// makes); its URL comes from app.config's EntrainmentServiceUrl.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name = "EntrainmentServiceSoap", Namespace = "http://tempuri.org/")]
	public partial class EntrainmentService : System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		private System.Threading.SendOrPostCallback SendOperationCompleted;

		private System.Threading.SendOrPostCallback PostOperationCompleted;

		private System.Threading.SendOrPostCallback PosttoLSDBaseOperationCompleted;

		public EntrainmentService()
		{
			this.Url = System.Configuration.ConfigurationManager.AppSettings["EntrainmentServiceUrl"];
		}

		public event SendCompletedEventHandler SendCompleted;

		public event PostCompletedEventHandler PostCompleted;

		public event PosttoLSDBaseCompletedEventHandler PosttoLSDBaseCompleted;

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Send", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string Send(string email, string message)
		{
			object[] results = this.Invoke("Send", new object[] { email, message });
			return ((string)(results[0]));
		}

		public void SendAsync(string email, string message)
		{
			if ((this.SendOperationCompleted == null))
			{
				this.SendOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendOperationCompleted);
			}
			this.InvokeAsync("Send", new object[] { email, message }, this.SendOperationCompleted, null);
		}

		private void OnSendOperationCompleted(object arg)
		{
			if ((this.SendCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.SendCompleted(this, new SendCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Post", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string Post(string name, string email)
		{
			object[] results = this.Invoke("Post", new object[] { name, email });
			return ((string)(results[0]));
		}

		public void PostAsync(string name, string email)
		{
			if ((this.PostOperationCompleted == null))
			{
				this.PostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPostOperationCompleted);
			}
			this.InvokeAsync("Post", new object[] { name, email }, this.PostOperationCompleted, null);
		}

		private void OnPostOperationCompleted(object arg)
		{
			if ((this.PostCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.PostCompleted(this, new PostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PosttoLSDBase", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string PosttoLSDBase(string username, string password, string title, string xml)
		{
			object[] results = this.Invoke("PosttoLSDBase", new object[] { username, password, title, xml });
			return ((string)(results[0]));
		}

		public void PosttoLSDBaseAsync(string username, string password, string title, string xml)
		{
			if ((this.PosttoLSDBaseOperationCompleted == null))
			{
				this.PosttoLSDBaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPosttoLSDBaseOperationCompleted);
			}
			this.InvokeAsync("PosttoLSDBase", new object[] { username, password, title, xml }, this.PosttoLSDBaseOperationCompleted, null);
		}

		private void OnPosttoLSDBaseOperationCompleted(object arg)
		{
			if ((this.PosttoLSDBaseCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.PosttoLSDBaseCompleted(this, new PosttoLSDBaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
	public delegate void HelloWorldCompletedEventHandler(object sender, HelloWorldCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
	public delegate void PostCompletedEventHandler(object sender, PostCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
	public delegate void PosttoLSDBaseCompletedEventHandler(object sender, PosttoLSDBaseCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
	public delegate void SendCompletedEventHandler(object sender, SendCompletedEventArgs e);
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
	public partial class HelloWorldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal HelloWorldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public string Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
	public partial class PostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal PostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public string Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
	public partial class PosttoLSDBaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal PosttoLSDBaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public string Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
	public partial class SendCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal SendCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public string Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}
}
