using Microsoft.VisualBasic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;

namespace zenrelio.LucidScribe.My.Resources
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	[DebuggerNonUserCode]
	[HideModuleName]
	internal static class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					ResourceManager resourceManager = new ResourceManager("zenrelio.LucidScribe.Resources", typeof(Resources).Assembly);
					resourceMan = resourceManager;
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		internal static Bitmap bodybg
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("bodybg", resourceCulture);
			}
		}

		internal static byte[] Definitely
		{
			get
			{
				UnmanagedMemoryStream unmanagedMemoryStream = ResourceManager.GetStream("Definitely", resourceCulture);
				byte[] array = new byte[checked((int)unmanagedMemoryStream.Length)];
				unmanagedMemoryStream.Read(array, 0, array.Length);
				return array;
			}
		}

		internal static byte[] Morpheus
		{
			get
			{
				UnmanagedMemoryStream unmanagedMemoryStream = ResourceManager.GetStream("Morpheus", resourceCulture);
				byte[] array = new byte[checked((int)unmanagedMemoryStream.Length)];
				unmanagedMemoryStream.Read(array, 0, array.Length);
				return array;
			}
		}

		internal static byte[] MyProduct
		{
			get
			{
				UnmanagedMemoryStream unmanagedMemoryStream = ResourceManager.GetStream("MyProduct", resourceCulture);
				byte[] array = new byte[checked((int)unmanagedMemoryStream.Length)];
				unmanagedMemoryStream.Read(array, 0, array.Length);
				return array;
			}
		}

		internal static byte[] Neo
		{
			get
			{
				UnmanagedMemoryStream unmanagedMemoryStream = ResourceManager.GetStream("Neo", resourceCulture);
				byte[] array = new byte[checked((int)unmanagedMemoryStream.Length)];
				unmanagedMemoryStream.Read(array, 0, array.Length);
				return array;
			}
		}

		internal static byte[] WhiteRabbit
		{
			get
			{
				UnmanagedMemoryStream unmanagedMemoryStream = ResourceManager.GetStream("WhiteRabbit", resourceCulture);
				byte[] array = new byte[checked((int)unmanagedMemoryStream.Length)];
				unmanagedMemoryStream.Read(array, 0, array.Length);
				return array;
			}
		}
	}
}
