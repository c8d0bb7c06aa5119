// Stand-in for the client framework's transaction (Ice.Lib.Framework): data views over the adapters'
// tables, two-way binding of the form's Epi controls to view columns, context menus, row rules, the
// last active view, status texts and the process actions of a process screen.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.ExtendedProps;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
	public class EpiDataView
	{
		private int row;
		internal EpiTransaction Trans;
		internal readonly List<RowRule> Rules = new List<RowRule>();

		public DataView dataView;
		public int Column { get; set; }
		public bool HasRow { get { return Row >= 0; } }

		/// <summary>The current row, kept within the view's rows; -1 when it has none.</summary>
		public int Row
		{
			get { return dataView == null || dataView.Count == 0 ? -1 : Math.Min(row, dataView.Count - 1); }
			set { row = Math.Max(value, 0); }
		}

		public void AddRowRule(RowRule rule)
		{
			Rules.Add(rule);
		}

		public void Notify(EpiNotifyArgs args)
		{
			if (args.Row >= 0)
				Row = args.Row;
			Trans?.NotifyAll();
		}
	}

	/// <summary>One control bound to one column of a view.</summary>
	internal sealed class BoundControl
	{
		internal Control Control;
		internal EpiDataView View;
		internal string Column;
		internal string Binding;
		internal Func<object> Read;
		internal Action<object> Show;
		internal Action<DataRow> After;
		private bool showing;

		internal void Refresh()
		{
			showing = true;
			try { Show(View.HasRow ? View.dataView[View.Row][Column] : DBNull.Value); }
			finally { showing = false; }
		}

		/// <summary>Writes the control's value into the row; a refused value is shown as the row has it.</summary>
		internal void Commit()
		{
			if (showing || !View.HasRow)
				return;
			DataRow row = View.dataView[View.Row].Row;
			try
			{
				object value = Read() ?? DBNull.Value;
				if (value != DBNull.Value)
					value = Convert.ChangeType(value, row.Table.Columns[Column].DataType);
				if (Convert.ToString(value) == Convert.ToString(row[Column]))
					return;
				row[Column] = value;
				After?.Invoke(row);
			}
			catch (Exception ex)
			{
				if (!(ex is UIException))
					ExceptionBox.Show(ex);
			}
			View.Trans.NotifyAll();
		}
	}

	public class EpiTransaction : ILaunch
	{
		public enum NotifyType { Initialize }

		private readonly object sender;
		private readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();
		private readonly List<BoundControl> bound = new List<BoundControl>();
		private readonly List<Tuple<string, string, Func<object, object, object>>> contextHandlers = new List<Tuple<string, string, Func<object, object, object>>>();
		private readonly Stack<string> statusTexts = new Stack<string>();

		public EpiTransaction(object sender)
		{
			this.sender = sender;
		}

		public Session Session { get { return (sender as ILaunch)?.Session; } }
		public string Name { get { return GetType().FullName; } }
		public EpiDataView LastView { get; set; }
		public TransactionEvent CurrentEvent { get; private set; }
		public UltraStatusPanel StatusPanel { get; set; }

		public virtual void TransactionLoad() { }

		protected void PreTransactionLoad(object sender) { }

		public void loadEpiDataView(EpiDataView view, string viewName, DataTable table, bool keepRow)
		{
			view.dataView = new DataView(table);
			view.Trans = this;
			views[viewName] = view;
		}

		public void RegisterContextHandler(string binding, string caption, Func<object, object, object> handler, bool enabled)
		{
			contextHandlers.Add(Tuple.Create(binding, caption, handler));
		}

		public void SetCurrentEvent(TransactionEvent currentEvent)
		{
			CurrentEvent = currentEvent;
		}

		public bool GetNewRecord(string viewName)
		{
			views[viewName].dataView.AddNew().EndEdit();
			return true;
		}

		/// <summary>Deletes the current row of the last active view.</summary>
		public void Delete()
		{
			if (LastView != null && LastView.HasRow)
				LastView.dataView[LastView.Row].Delete();
		}

		protected virtual void OnButtonClick(string epiBinding) { }

		internal void ClickButton(string epiBinding)
		{
			OnButtonClick(epiBinding);
		}

		/// <summary>Refreshes every bound control and applies the row rules to them.</summary>
		public void NotifyAll()
		{
			HashSet<string> required = new HashSet<string>();
			foreach (KeyValuePair<string, EpiDataView> view in views)
				foreach (RowRule rule in view.Value.Rules)
					if (view.Value.HasRow && rule.Matches(view.Value.dataView[view.Value.Row]))
						foreach (RuleAction action in rule.Actions.Where(a => a.Style == SettingStyle.Required))
							required.Add(action.Binding);
			foreach (BoundControl control in bound)
			{
				control.Refresh();
				bool isRequired = required.Contains(control.Binding);
				((IEpiControl)control.Control).Required = isRequired;
				control.Control.BackColor = isRequired ? Color.LightYellow : Color.Empty;
			}
		}

		/// <summary>
		/// The showWaitCursor argument is ignored in this stub, so no wait cursor appears; in the
		/// client framework, passing true also shows the wait cursor.
		/// </summary>
		public void PushStatusText(string text, bool showWaitCursor)
		{
			statusTexts.Push(text);
			ShowStatus();
		}

		public void PopStatus()
		{
			if (statusTexts.Count > 0)
				statusTexts.Pop();
			ShowStatus();
		}

		public IDisposable PushDisposableStatusText(string text, bool showWaitCursor)
		{
			PushStatusText(text, showWaitCursor);
			return new StatusText(this);
		}

		private void ShowStatus()
		{
			if (StatusPanel != null)
				StatusPanel.Text = statusTexts.Count > 0 ? statusTexts.Peek() : "";
		}

		private sealed class StatusText : IDisposable
		{
			private EpiTransaction trans;
			internal StatusText(EpiTransaction trans) { this.trans = trans; }
			public void Dispose()
			{
				trans?.PopStatus();
				trans = null;
			}
		}

		public virtual void Dispose(bool disposing) { }

		/// <summary>Binds every Epi control below root to the view column its EpiBinding names.</summary>
		internal void BindControls(Control root)
		{
			foreach (Control control in root.Controls)
			{
				IEpiControl epiControl = control as IEpiControl;
				if (epiControl != null && !string.IsNullOrEmpty(epiControl.EpiBinding))
					Bind(control, epiControl.EpiBinding);
				BindControls(control);
			}
		}

		private void Bind(Control control, string binding)
		{
			EpiDataView view;
			string[] parts = binding.Split('.');
			if (control is EpiButton)
			{
				control.Click += (s, e) => OnButtonClick(binding);
				return;
			}
			if (!views.TryGetValue(parts[0], out view))
				return;
			if (control is EpiUltraGrid)
			{
				((EpiUltraGrid)control).Bind(this, view);
				return;
			}
			BoundControl b = new BoundControl { Control = control, View = view, Column = parts[1], Binding = binding };
			if (control is CheckBox)
			{
				CheckBox check = (CheckBox)control;
				b.Read = () => check.Checked;
				b.Show = v => check.Checked = v is bool && (bool)v;
				check.CheckedChanged += (s, e) => b.Commit();
			}
			else if (control is EpiUltraCombo)
			{
				EpiUltraCombo combo = (EpiUltraCombo)control;
				combo.EpiTransaction = this;
				b.Read = () => combo.Value;
				b.Show = v => combo.Value = v;
				combo.SelectedIndexChanged += (s, e) => { if (!combo.Quiet && combo.ValueMember != "") b.Commit(); };
				if (!string.IsNullOrEmpty(combo.DescColumnName))
					b.After = row => row[combo.DescColumnName] = combo.GetItemText(combo.SelectedItem);
			}
			else if (control is EpiDateTimeEditor)
			{
				EpiDateTimeEditor date = (EpiDateTimeEditor)control;
				b.Read = () => date.Value;
				b.Show = v => date.Value = v;
				control.Validated += (s, e) => b.Commit();
			}
			else
			{
				b.Read = () => control.Text.Length == 0 ? null : control.Text;
				b.Show = v => control.Text = Convert.ToString(v);
				control.Validated += (s, e) => b.Commit();
			}
			foreach (var handler in contextHandlers.Where(h => h.Item1 == binding))
			{
				control.ContextMenuStrip = control.ContextMenuStrip ?? new ContextMenuStrip();
				control.ContextMenuStrip.Items.Add(handler.Item2, null, (s, e) => handler.Item3(control, b.Read()));
			}
			bound.Add(b);
		}
	}

	/// <summary>The transaction of a process screen: its parameter view and process actions.</summary>
	public class EpiProcessTrans : EpiTransaction
	{
		public EpiProcessTrans(object sender) : base(sender) { }

		public EpiDataView ReportParmsView { get; } = new EpiDataView();

		/// <summary>The agent schedules the process can be handed to, "Now" (0) first.</summary>
		public DataTable Schedules
		{
			get { return Session.Data.Tables["Schedule"].Copy(); }
		}

		private DataRowView Params
		{
			get { return ReportParmsView.dataView[ReportParmsView.Row]; }
		}

		private void Try(Action action)
		{
			try { action(); }
			catch (Exception ex) { ExceptionBox.Show(ex); }
			NotifyAll();
		}

		/// <summary>Runs now on the "Now" schedule, else hands the process to the agent.</summary>
		public void RunDirect(string caption)
		{
			Try(() =>
			{
				long schedule = Convert.ToInt64(Params["AgentSchedNum"]);
				if (schedule == 0)
					adapterRunDirect();
				else
					adapterSubmitToAgent(Convert.ToString(Params["AgentID"]), schedule, Convert.ToInt32(Params["AgentTaskNum"]));
			});
		}

		public void GetNewParameters()
		{
			Try(() => { adapterGetNewParameters(); adapterGetDefaults(); });
		}

		public void SaveDefaults() { Try(() => adapterSaveDefaults()); }

		public void RemoveDefaults(string paramSetID) { Try(() => adapterRemoveDefaults(paramSetID)); }

		public void SaveProcessTask() { Try(adapterSaveProcessTask); }

		public void GetParamTaskDef(string company, string systemCode, string processID, int taskNum)
		{
			Try(() =>
			{
				Params.Row["ProcessID"] = processID;
				Params.Row["ProcessTaskNum"] = taskNum;
				adapterGetParamTaskDef();
			});
		}

		public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
		{
			Try(() => adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum));
		}

		public string GetTokenList(string tokenDataType)
		{
			return adapterGetTokenList(tokenDataType);
		}

		protected virtual string adapterGetTokenList(string tokenDataType) { return ""; }
		protected virtual void adapterRunDirect() { }
		protected virtual void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum) { }
		protected virtual void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum) { }
		protected virtual void adapterClearDataSets() { }
		protected virtual bool adapterGetDefaults() { return false; }
		protected virtual bool adapterSaveDefaults() { return false; }
		protected virtual bool adapterRemoveDefaults(string paramSetID) { return false; }
		protected virtual bool adapterGetNewParameters() { return false; }
		protected virtual void adapterGetParamTaskDef() { }
		protected virtual void adapterSaveProcessTask() { }
	}
}
