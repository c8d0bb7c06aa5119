// Stand-in for the client framework's message boxes, images and business exception (Ice.Lib,
// Ice.Common). Message and exception boxes write to standard error instead of opening a modal box;
// images are blank placeholders.
using System;
using System.Drawing;

namespace Ice.Common
{
	public class BusinessObjectException : Exception
	{
		public BusinessObjectException(string message) : base(message) { }
	}
}

namespace Ice.Lib
{
	public static class ExceptionBox
	{
		public static void Show(Exception ex)
		{
			Console.Error.WriteLine(ex.Message);
		}
	}

	public static class EpiMessageBox
	{
		public static void Show(string message)
		{
			Console.Error.WriteLine(message);
		}
	}

	public static class EpiUIImages
	{
		public static Image GetImage(string name)
		{
			return new Bitmap(16, 16);
		}
	}
}

// Namespaces the screen imports without using a type from them.
namespace Ice.Lib.Customization { internal class NamespaceMarker { } }
namespace Ice.Lib.ObjectExtenders { internal class NamespaceMarker { } }
namespace Ice.UI.FormFunctions { internal class NamespaceMarker { } }
