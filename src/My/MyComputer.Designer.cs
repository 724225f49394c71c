using Microsoft.VisualBasic.Devices;

namespace zenrelio.LucidScribe.My
{
	internal class MyComputer : Computer
	{
	}
}
