// Stand-in for the client framework's searches (Ice.Lib.Searches) and the adapter base that runs them.
// A search runs the adapter's service search with PreLoadSearchFilter; AutoSearch keeps every match,
// ShowDialog shows the matches in a small modal list and keeps the rows picked there.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Searches;

namespace Ice.Lib.Searches
{
	public enum SearchMode { ShowDialog, AutoSearch }
	public enum DataSetMode { ListDataSet, RowsDataSet, ChildDataSet }
	public enum SelectMode { SingleSelect, MultiSelect }

	public class SearchOptions
	{
		public SearchOptions(SearchMode mode) { SearchMode = mode; }
		public SearchMode SearchMode { get; }
		public DataSetMode DataSetMode { get; set; }
		public SelectMode SelectMode { get; set; }
		public string PreLoadSearchFilter { get; set; }
		public Hashtable CustomArgs { get; } = new Hashtable();
	}

	/// <summary>The modal list of a search's matches, with OK and Cancel.</summary>
	public class SearchForm : Form
	{
		private readonly DataGridView grid = new DataGridView();

		public SearchForm(DataTable matches, bool multiSelect)
		{
			Text = "Search";
			grid.Dock = DockStyle.Fill;
			grid.ReadOnly = true;
			grid.AllowUserToAddRows = false;
			grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid.MultiSelect = multiSelect;
			grid.DataSource = matches;
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
			buttons.Controls.AddRange(new Control[] { cancel, ok });
			Controls.Add(grid);
			Controls.Add(buttons);
			AcceptButton = ok;
			CancelButton = cancel;
		}

		public List<DataRow> Picked
		{
			get { return grid.SelectedRows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row).ToList(); }
		}
	}
}

namespace Ice.Lib.Framework
{
	public abstract class EpiBaseAdapter
	{
		protected EpiBaseAdapter(object sender) { Sender = sender; }

		public object Sender { get; }

		public abstract bool BOConnect();

		/// <summary>Runs the service search with the options' filter into the list or rows dataset that
		/// the options name, and returns that table.</summary>
		protected abstract DataTable SearchData(SearchOptions opts);

		public DialogResult InvokeSearch(SearchOptions opts)
		{
			BOConnect();
			DataTable matches = SearchData(opts);
			if (opts.SearchMode == SearchMode.AutoSearch)
				return DialogResult.OK;
			List<DataRow> picked = new List<DataRow>();
			DialogResult result;
			using (SearchForm dialog = new SearchForm(matches, opts.SelectMode == SelectMode.MultiSelect))
			{
				result = dialog.ShowDialog();
				if (result == DialogResult.OK)
					picked = dialog.Picked;
			}
			foreach (DataRow row in matches.Select().Where(r => !picked.Contains(r)))
				matches.Rows.Remove(row);
			return result;
		}
	}
}
