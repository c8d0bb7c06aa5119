// Stand-in for the control suite's grid types (Infragistics.Win.UltraWinGrid): the layout objects the
// designer fills, the rows a combo lists, and the grid's row events. The grids themselves are the
// host's EpiUltraGrid and EpiUltraCombo.
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
	public enum HeaderClickAction { SortMulti }
	public enum ViewStyle { SingleBand }
	public enum ViewStyleBand { OutlookGroupBy }

	public class UltraGridOverride
	{
		public UIElementBorderStyle BorderStyleCell { get; set; }
		public UIElementBorderStyle BorderStyleRow { get; set; }
		public HeaderClickAction HeaderClickAction { get; set; }
	}

	public class ColumnHeader
	{
		public int VisiblePosition { get; set; }
	}

	public class UltraGridColumn
	{
		public UltraGridColumn(string key) { Key = key; }
		public string Key { get; }
		public AutoCompleteMode AutoCompleteMode { get; set; }
		public ColumnHeader Header { get; } = new ColumnHeader();
		public bool Hidden { get; set; }
		public int Width { get; set; }
	}

	public class ColumnsCollection : List<UltraGridColumn>
	{
		public void AddRange(object[] columns)
		{
			foreach (UltraGridColumn column in columns)
				Add(column);
		}
	}

	public class UltraGridBand
	{
		/// <summary>
		/// parentIndex is ignored here; the suite uses it to place the band under its parent band.
		/// </summary>
		public UltraGridBand(string key, int parentIndex) { Key = key; }
		public string Key { get; }
		public bool ColHeadersVisible { get; set; }
		public UltraGridOverride Override { get; } = new UltraGridOverride();
		public ColumnsCollection Columns { get; } = new ColumnsCollection();
	}

	public class UltraGridLayout
	{
		public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
		public UIElementBorderStyle BorderStyle { get; set; }
		public int MaxBandDepth { get; set; }
		public UltraGridOverride Override { get; } = new UltraGridOverride();
		public ViewStyle ViewStyle { get; set; }
		public ViewStyleBand ViewStyleBand { get; set; }
	}

	public class CheckedListSettings
	{
		public string CheckStateMember { get; set; }
	}

	/// <summary>A row of a combo's list; ListObject is the DataRowView it shows.</summary>
	public class UltraGridRow
	{
		public UltraGridRow(int index, object listObject) { Index = index; ListObject = listObject; }
		public int Index { get; }
		public object ListObject { get; }
	}

	public class RowsCollection : List<UltraGridRow> { }

	public class BeforeRowInsertEventArgs : CancelEventArgs { }
	public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

	/// <summary>
	/// Only Cancel is carried here; the suite's arguments also hold the rows to delete and
	/// DisplayPromptMsg, which sets whether the grid asks first.
	/// </summary>
	public class BeforeRowsDeletedEventArgs : CancelEventArgs { }
	public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);
}
