// Stand-in for the client framework's report helpers (Ice.Lib.Report): building a "~" list from a
// table's column, and adding the host's standard process tools to a process screen's toolbars.
using System;
using System.Data;
using System.Linq;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Report
{
	public static class EpiReportFunctions
	{
		public static string CreateList(DataTable table, string column)
		{
			return string.Join("~", table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => Convert.ToString(r[column])));
		}

		/// <summary>Adds the Submit, Clear, defaults and process set tools on a toolbar of their own.</summary>
		public static void AdjustReportToolBar(UltraToolbarsManager manager)
		{
			UltraToolbar toolbar = new UltraToolbar("Process Tools") { Text = "Process Tools" };
			string[][] tools = {
				new[] { "SubmitTool", "Submit" }, new[] { "ClearTool", "Clear" },
				new[] { "DefSaveTool", "Save Defaults" }, new[] { "DefGetTool", "Get Defaults" },
				new[] { "DefRemoveTool", "Remove Defaults" }, new[] { "ProcessTool", "Process Set" } };
			foreach (string[] tool in tools)
			{
				ButtonTool button = new ButtonTool(tool[0]);
				button.SharedProps.Caption = tool[1];
				manager.Tools.Add(button);
				toolbar.NonInheritedTools.Add(new ButtonTool(tool[0]));
			}
			manager.Toolbars.Add(toolbar);
			manager.Render();
		}
	}
}
