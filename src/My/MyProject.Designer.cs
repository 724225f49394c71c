using System;
using Microsoft.VisualBasic.ApplicationServices;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace zenrelio.LucidScribe.My
{
	internal sealed partial class MyProject
	{
		public static MyApplication Application
		{
			[DebuggerStepThrough]
			get
			{
				if (application == null)
				{
					application = new MyApplication();
				}
				return application;
			}
		}

		[ThreadStatic]
		private static MyApplication application;

		public static MyComputer Computer
		{
			[DebuggerStepThrough]
			get
			{
				if (computer == null)
				{
					computer = new MyComputer();
				}
				return computer;
			}
		}

		[ThreadStatic]
		private static MyComputer computer;

		public static User User
		{
			[DebuggerStepThrough]
			get
			{
				if (user == null)
				{
					user = new User();
				}
				return user;
			}
		}

		[ThreadStatic]
		private static User user;

		public static MyForms Forms
		{
			[DebuggerStepThrough]
			get
			{
				if (forms == null)
				{
					forms = new MyForms();
				}
				return forms;
			}
		}

		[ThreadStatic]
		private static MyForms forms;
	}
}
