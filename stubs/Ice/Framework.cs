// Stand-in for the client framework's launch and service plumbing (Ice.Lib.Framework): the launch that
// starts a screen on a session, launch options, the localized strings lookup, launching another screen
// (there is none here: the launch is written to standard output and kept) and proxy creation.
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ice.Core;

namespace Ice.Lib.Framework
{
	public interface ILaunch
	{
		Session Session { get; }
	}

	public abstract class EpiBaseLaunch : ILaunch
	{
		protected EpiTransaction lTrans;
		protected EpiBaseForm lForm;

		public Session Session { get; private set; }
		public EpiTransaction Trans { get { return lTrans; } }

		protected abstract void InitializeLaunch();

		/// <summary>Builds the transaction and form on the session, hands the options on and shows the form.</summary>
		public EpiBaseForm Start(Session session, LaunchFormOptions options)
		{
			Session = session;
			InitializeLaunch();
			lForm.LaunchFormOpts = options;
			lForm.Show();
			return lForm;
		}
	}

	public class LaunchFormOptions
	{
		public bool IsModal { get; set; }
		public object ValueIn { get; set; }
	}

	/// <summary>Options of a screen opened from an agent task.</summary>
	public class ReportArgs : LaunchFormOptions
	{
		public string agentID;
		public long angetSchedNum;
		public int agentTaskNum;
	}

	/// <summary>Options of a screen opened from a process set task.</summary>
	public class ProcessArgs : LaunchFormOptions
	{
		public string processCompany;
		public string processSystemCode;
		public string processID;
		public int taskNum;
	}

	public class Win2WebArgs { }

	public class EpiRetrievalSequencer
	{
		public EpiRetrievalSequencer(EpiTransaction trans) { }
	}

	public class UIException : Exception { }

	public enum TransactionEvent { None, View, Close }

	public class EpiNotifyArgs : EventArgs
	{
		public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType type) { Row = row; }
		public EpiNotifyArgs(object sender, int row, int column) { Row = row; }
		public int Row { get; }
	}

	public static class EpiString
	{
		/// <summary>Reads key from the calling assembly's Strings resource; an unknown key is returned as is.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetString(string key)
		{
			Assembly assembly = Assembly.GetCallingAssembly();
			string name = assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(".Strings.resources"));
			if (name == null)
				return key;
			return new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly).GetString(key) ?? key;
		}
	}

	public static class ProcessCaller
	{
		public static string LastFormName { get; private set; }
		public static LaunchFormOptions LastOptions { get; private set; }

		public static void LaunchForm(object sender, string formName, LaunchFormOptions options)
		{
			LastFormName = formName;
			LastOptions = options;
			Console.WriteLine("Launch " + formName);
			IDictionary values = options.ValueIn as IDictionary;
			if (values != null)
				foreach (string key in values.Keys.Cast<string>().OrderBy(k => k))
					Console.WriteLine("  " + key + " = " + values[key]);
		}
	}

	public static class FormFunctions
	{
		public static string GetActiveSheetKey(Control panel)
		{
			return (panel as EpiDockManagerPanel)?.EpiSelectedSheet ?? "";
		}
	}

	public static class WCFServiceSupport
	{
		public static T CreateImpl<T>(Session session, string uriPath)
		{
			return (T)Activator.CreateInstance(typeof(T), session);
		}
	}
}
