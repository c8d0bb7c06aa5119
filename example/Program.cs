// The host's part of starting the screen: a session on the company data file (the first argument, else
// the shipped sample company), the screen's Launch on it, and the message loop.
using System;
using System.IO;
using System.Windows.Forms;
using Ice.Core;

namespace Example
{
	public static class Program
	{
		[STAThread]
		public static void Main(string[] args)
		{
			string dataFile = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SampleCompany.xml");
			Application.Run(new Ice.Lib.App.Launch().Start(new Session(dataFile), null));
		}
	}
}
