// Opens the screen the way the example does (a Session on the shipped sample company, then Launch) and
// works it as a user would: typing into fields, clicking tools and answering search dialogs. Standard
// output and error are captured while it is open.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.Proc.RunGLAllocations;
using Ice.Core;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Tests
{
	public sealed class Screen : IDisposable
	{
		private readonly TextWriter stdout = Console.Out, stderr = Console.Error;
		public readonly StringWriter Out = new StringWriter(), Err = new StringWriter();
		public readonly Session Session;
		public readonly EpiBaseForm Form;
		public readonly Transaction Trans;

		public Screen(LaunchFormOptions options = null, Session session = null)
		{
			Console.SetOut(Out);
			Console.SetError(Err);
			Session = session ?? new Session(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SampleCompany.xml"));
			Ice.Lib.App.Launch launch = new Ice.Lib.App.Launch();
			Form = launch.Start(Session, options);
			Trans = (Transaction)launch.Trans;
			Application.DoEvents();
		}

		public T Find<T>(string name) where T : Control
		{
			return (T)Form.Controls.Find(name, true).Single();
		}

		public DataRowView Params { get { return Trans.ReportParmsView.dataView[0]; } }

		public List<string> Batches
		{
			get { return Trans.GLAllocBatchesView.dataView.Cast<DataRowView>().Select(r => (string)r["BatchID"]).ToList(); }
		}

		/// <summary>Types text into a field and leaves it.</summary>
		public void Type(string name, string text)
		{
			Find<Control>(name).Text = text;
			Form.ValidateChildren();
		}

		public void Type(string name, DateTime date)
		{
			Type(name, date.ToShortDateString());
		}

		/// <summary>Sets the apply date and the date range, and so loads the scheduled batches for them
		/// (the end date changes last whatever it held before).</summary>
		public void Dates(DateTime apply, DateTime start, DateTime end)
		{
			Type("dteApplyDate", apply);
			Type("dteStartDate", start);
			Type("dteEndDate", start);
			Type("dteEndDate", end);
		}

		/// <summary>Brings the tab that holds the named control to the front.</summary>
		public void ShowTabOf(string name)
		{
			Control control = Find<Control>(name);
			while (!(control is TabPage))
				control = control.Parent;
			((TabControl)control.Parent).SelectedTab = (TabPage)control;
		}

		public ToolStripItem Tool(string key)
		{
			return Items(Form).First(i => i.Name == key);
		}

		private static IEnumerable<ToolStripItem> Items(Control control)
		{
			IEnumerable<ToolStripItem> items = control is ToolStrip ? Items(((ToolStrip)control).Items) : Enumerable.Empty<ToolStripItem>();
			return items.Concat(control.Controls.Cast<Control>().SelectMany(Items));
		}

		private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
		{
			return items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem ? Items(((ToolStripDropDownItem)i).DropDownItems) : Enumerable.Empty<ToolStripItem>()));
		}

		public void Click(string toolKey)
		{
			Tool(toolKey).PerformClick();
		}

		/// <summary>Answers the next search dialog: pick selects rows in its list, then OK is pressed.</summary>
		public void Answer(Action<DataGridView> pick)
		{
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				SearchForm dialog = Application.OpenForms.OfType<SearchForm>().FirstOrDefault();
				if (dialog == null)
					return;
				timer.Dispose();
				DataGridView grid = dialog.Controls.OfType<DataGridView>().Single();
				grid.ClearSelection();
				pick(grid);
				((Button)dialog.AcceptButton).PerformClick();
			};
			timer.Start();
		}

		public static void Select(DataGridView grid, string batchOrBook)
		{
			grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.Equals(batchOrBook)).Selected = true;
		}

		public void Dispose()
		{
			if (!Form.IsDisposed)
				Form.Close();
			Console.SetOut(stdout);
			Console.SetError(stderr);
		}
	}
}
