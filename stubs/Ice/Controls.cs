// Stand-in for the client framework's Epi controls (Ice.Lib.Framework). Each derives from the WinForms
// control that shows the same thing; the transaction binds the ones with an EpiBinding to its views.
// Designer-only properties are plain properties.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Ice.Lib.Framework
{
	/// <summary>A control the transaction binds; Required is set by the row rules.</summary>
	public interface IEpiControl
	{
		string EpiBinding { get; }
		bool Required { get; set; }
	}

	public class EpiGroupBox : GroupBox, ISupportInitialize
	{
		public string EpiGuid { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class EpiLabel : Label
	{
		public Infragistics.Win.Appearance Appearance { get; set; }
		public string EpiGuid { get; set; }
	}

	public class EpiButton : Button, IEpiControl
	{
		public string DBColumn { get; set; }
		public string EpiBinding { get; set; }
		public string EpiGuid { get; set; }
		public bool Required { get; set; }
	}

	public class EpiCheckBox : CheckBox, ISupportInitialize, IEpiControl
	{
		public Color BackColorInternal { get; set; }
		public string DBColumn { get; set; }
		public string EpiBinding { get; set; }
		public string EpiGuid { get; set; }
		public string EpiLabel { get; set; }
		public bool Required { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class EpiTextBox : TextBox, ISupportInitialize, IEpiControl
	{
		public Infragistics.Win.Appearance Appearance { get; set; }
		public string DBColumn { get; set; }
		public string EpiBinding { get; set; }
		public string EpiGuid { get; set; }
		public string EpiLabel { get; set; }
		public bool Required { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class EpiNumericEditor : EpiTextBox
	{
		public bool AlwaysInEditMode { get; set; }
		public string MaskInput { get; set; }
		public bool Nullable { get; set; }
		public char PromptChar { get; set; }
	}

	/// <summary>A date box: Value is the typed date, or null while it is empty.</summary>
	public class EpiDateTimeEditor : EpiTextBox
	{
		public AutoFillDate AutoFillDate { get; set; }
		public bool EpiKeyField { get; set; }
		public object Value
		{
			get { return Text.Trim().Length == 0 ? null : (object)DateTime.Parse(Text); }
			set { Text = value is DateTime ? ((DateTime)value).ToShortDateString() : ""; }
		}
	}

	public class EpiUltraCombo : ComboBox, ISupportInitialize, IEpiControl
	{
		internal bool Quiet;

		public EpiUltraCombo()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
		}

		public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
		public CheckedListSettings CheckedListSettings { get; } = new CheckedListSettings();
		public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
		public string DBColumn { get; set; }
		public string DescColumnName { get; set; }
		public string EpiBinding { get; set; }
		public string EpiGuid { get; set; }
		public string EpiLabel { get; set; }
		public bool EpiKeyField { get; set; }
		public Size PreferredDropDownSize { get; set; }
		public bool RetrieveOnActivate { get; set; }
		public bool Required { get; set; }
		/// <summary>The transaction of the form the combo is bound on.</summary>
		public EpiTransaction EpiTransaction { get; set; }

		public new object DataSource
		{
			get { return base.DataSource; }
			set { Quietly(() => base.DataSource = value); }
		}

		public object Value
		{
			get { return SelectedValue; }
			set { Quietly(() => { if (value == null || value == DBNull.Value) SelectedIndex = -1; else SelectedValue = value; }); }
		}

		public RowsCollection Rows
		{
			get
			{
				RowsCollection rows = new RowsCollection();
				for (int i = 0; i < Items.Count; i++)
					rows.Add(new UltraGridRow(i, Items[i]));
				return rows;
			}
		}

		public UltraGridRow SelectedRow
		{
			get { return SelectedIndex < 0 ? null : Rows[SelectedIndex]; }
			set { Quietly(() => SelectedIndex = value == null ? -1 : value.Index); }
		}

		/// <summary>Shows the given column in the list.</summary>
		public void SetColumnFilter(string column)
		{
			DisplayMember = column;
		}

		private void Quietly(Action action)
		{
			Quiet = true;
			try { action(); }
			finally { Quiet = false; }
		}

		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>A grid of a view's rows. Selecting a row makes it the view's current row and the view the
	/// last active one; the Delete key raises BeforeRowsDeleted.</summary>
	public class EpiUltraGrid : DataGridView, IEpiControl
	{
		private EpiDataView view;

		public EpiUltraGrid()
		{
			ReadOnly = true;
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		}

		public string[] BaseCurrencyCols { get; set; }
		public string[] DisabledColumns { get; set; }
		public string[] DocCurrencyCols { get; set; }
		public string[] PreserveColSettings { get; set; }
		public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
		public string EpiBinding { get; set; }
		public string EpiGuid { get; set; }
		public bool Required { get; set; }

		public event BeforeRowInsertEventHandler BeforeRowInsert;
		public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

		internal void Bind(EpiTransaction trans, EpiDataView boundView)
		{
			view = boundView;
			DataSource = view.dataView;
			SelectionChanged += (s, e) =>
			{
				if (CurrentRow == null)
					return;
				view.Row = CurrentRow.Index;
				trans.LastView = view;
			};
		}

		/// <summary>Hides the columns the layout hides.</summary>
		protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
		{
			foreach (UltraGridColumn column in DisplayLayout.BandsSerializer.SelectMany(b => b.Columns))
				if (Columns.Contains(column.Key))
					Columns[column.Key].Visible = !column.Hidden;
			base.OnDataBindingComplete(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete && BeforeRowsDeleted != null)
			{
				BeforeRowsDeletedEventArgs args = new BeforeRowsDeletedEventArgs();
				BeforeRowsDeleted(this, args);
				// This stub deletes only the bound view's current row, whereas Infragistics'
				// UltraGrid deletes the selected rows.
				if (!args.Cancel && view != null && view.HasRow)
					view.dataView[view.Row].Delete();
				e.Handled = true;
			}
			base.OnKeyDown(e);
		}
	}
}
