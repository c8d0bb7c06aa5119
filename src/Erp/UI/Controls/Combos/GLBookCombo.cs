using System;
using System.Data;
using Erp.Adapters;
using Infragistics.Win.UltraWinGrid;

namespace Erp.UI.Controls.Combos
{
	/// <summary>
	/// Lists the GL books by description and selects by BookID.
	/// </summary>
	public class GLBookCombo : Ice.Lib.Framework.EpiUltraCombo
	{
		/// <summary>
		/// Filters every listed book must pass; they are joined with "and".
		/// </summary>
		public string[] EpiFiltersAppend { get; set; }

		/// <summary>
		/// Fills the list with the books that pass EpiFiltersAppend.
		/// </summary>
		public void RetrieveNow()
		{
			GLBookAdapter adapter = new GLBookAdapter(this.EpiTransaction);
			adapter.BOConnect();
			adapter.GetList(string.Join(" and ", this.EpiFiltersAppend ?? new string[0]));
			this.DisplayMember = "Description";
			this.ValueMember = "BookID";
			this.DataSource = adapter.GLBookList.GLBookList;
		}

		/// <summary>
		/// Returns the row of the main book, or null when none is listed.
		/// </summary>
		public UltraGridRow SetMainBook(RowsCollection rows)
		{
			foreach (UltraGridRow row in rows)
			{
				if ((bool)((DataRowView)row.ListObject)["MainBook"])
					return row;
			}
			return null;
		}
	}
}
