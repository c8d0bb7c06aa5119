// Stand-in for the client framework's form and panel bases (Ice.Lib.Framework). The form loads its
// transaction before the screen's constructor runs, binds the controls on load, then calls SetDisplay
// and OnFormLoaded; tool clicks reach the OnClickXxx methods; disposing it disposes the transaction.
using System;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
	public class EpiBaseForm : Form
	{
		private readonly EpiTransaction oTrans;

		public EpiBaseForm() { }

		public EpiBaseForm(EpiTransaction trans)
		{
			oTrans = trans;
			trans.TransactionLoad();
		}

		public string EpiGuid { get; set; }
		public LaunchFormOptions LaunchFormOpts { get; set; }

		/// <summary>Takes the form's toolbars manager so that its tool clicks reach the form.</summary>
		protected void SetupToolbarImages(UltraToolbarsManager manager)
		{
			manager.ToolClick += (s, e) => ClickTool(e.Tool.Key);
		}

		private void ClickTool(string key)
		{
			switch (key)
			{
				case "NewTool": OnClickNew(); break;
				case "SaveTool": OnClickSave(); break;
				case "DeleteTool": OnClickDelete(); break;
				case "UndoTool": OnClickUndo(); break;
				case "ClearTool": OnClickClear(); break;
				case "PrimarySearchTool": OnClickSearch(new SearchOptions(SearchMode.ShowDialog)); break;
				case "ExitTool": Close(); break;
				case "SubmitTool": oTrans.ClickButton("ReportParam.Submit"); break;
				default: OnClickMiscTool(key); break;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (oTrans == null)
				return;
			oTrans.BindControls(this);
			SetDisplay();
			OnFormLoaded();
		}

		protected virtual void SetDisplay() { }

		protected virtual void OnFormLoaded()
		{
			oTrans.NotifyAll();
		}

		protected virtual void OnClickNew() { }
		protected virtual void OnClickSave() { }
		protected virtual void OnClickDelete() { }
		protected virtual void OnClickUndo() { }
		protected virtual void OnClickClear() { }
		protected virtual void OnClickSearch(SearchOptions options) { }
		protected virtual void OnClickMiscTool(string toolKey) { }

		protected override void Dispose(bool disposing)
		{
			if (disposing && oTrans != null)
				oTrans.Dispose(true);
			base.Dispose(disposing);
		}
	}

	public class EpiBasePanel : UserControl
	{
		public string EpiGuid { get; set; }
		public UltraDockManager TabDockManager { get; set; }
	}

	public class EpiDockManagerPanel : EpiBasePanel
	{
		protected UltraDockManager baseDockManager = new UltraDockManager();

		public string EpiSelectedSheet { get; set; }
	}
}
