/*
 * Drives the GL allocation run process screen. TransactionLoad creates the run, book and
 * batch-search adapters, binds the parameter row to ReportParmsView ("ProcParam") and the batch
 * table to GLAllocBatchesView, adds row rules, attaches column-change handlers and requests new
 * parameters. Changes to BookID, ApplyDate, StartDate, EndDate or YTDAlloc clear and reload the
 * scheduled batches from the server, then raise UpdateSelectText. The batch search merges picked
 * batches into GLAllocBatches without duplicates, and Submit turns their IDs into the BatchList
 * parameter before RunDirect. The codeChangeData flag, set from outside, makes the parameter
 * handlers skip validation and reloading while values are set in code.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;

using Erp.BO;
using Erp.Proc;
using Erp.Adapters;


namespace Erp.UI.Proc.RunGLAllocations
{
    public class Transaction : Ice.Lib.Framework.EpiProcessTrans
    {
        public delegate void UpdateSelectTextHandler();
        /// <summary>
        /// Raised after the batch table is reloaded, searched or restored from saved parameters. It
        /// is called directly, so a handler must be attached before any of those paths run.
        /// </summary>
        public event UpdateSelectTextHandler UpdateSelectText;

        #region Declarations

        private Erp.Adapters.RunGLAllocationsAdapter adapter;
        private Erp.Adapters.GLBookAdapter bookAdapter;
        private Erp.Adapters.RunGLAllocSearchAdapter runBatchAdapter;
        /// <summary>
        /// When true, both parameter column handlers return early. ColumnChanged still ends the row
        /// edit before checking it.
        /// </summary>
        private bool codeChangeData = false;
        /// <summary>
        /// Created with the object, so GLAllocBatchesView returns this same instance both before
        /// and after TransactionLoad binds it to GLAllocBatches.
        /// </summary>
        private Ice.Lib.Framework.EpiDataView glAllocBatchesView = new Ice.Lib.Framework.EpiDataView();

        // Create Properties from Transaction
        public string mainbook
        {
            set
            {
                // Writes only to the first parameter row and does nothing before that row exists.
                // The write reaches the table, so the BookID branch of the ColumnChanged handler
                // reacts unless codeChangeData is true.
                if (ReportParmsView.HasRow)
                {
                    ReportParmsView.dataView[0]["BookID"] = value;
                }

            }
        }

        #endregion


        #region Constructors and Destructors
        /// <summary>
        /// Only passes Sender to the base; adapters, views and handlers are set up later in
        /// TransactionLoad.
        /// </summary>
        public Transaction(object Sender)
            : base(Sender)
        {
        }
        #endregion

        #region Public methods


        public Ice.Lib.Framework.EpiDataView GLAllocBatchesView
        {
            get { return this.glAllocBatchesView; }
        }

        public bool CodeChangeData
        {
            set { codeChangeData = value; }
        }

        #endregion

        #region Transaction Methods and Event Handlers

        public override void TransactionLoad()
        {

            // The adapters must exist before the views are bound, because loadEpiDataView reads
            // tables from adapter.ProcData.
            adapter = new Erp.Adapters.RunGLAllocationsAdapter(this);
            bookAdapter = new Erp.Adapters.GLBookAdapter(this);
            bookAdapter.BOConnect();
            runBatchAdapter = new Erp.Adapters.RunGLAllocSearchAdapter(this);
            PreTransactionLoad(this);
            // The view name "ProcParam" is the prefix used by the row-rule control keys and the
            // BookID context handler below.
            loadEpiDataView(ReportParmsView, "ProcParam", adapter.ProcData.RunGLAllocationsParam, false);
            loadEpiDataView(glAllocBatchesView, "GLAllocBatches", adapter.ProcData.GLAllocBatches, false);
            adapter.BOConnect();
            setupRowRules();
            // Adds a search entry for the BookID field that runs ClickBook.
            RegisterContextHandler("ProcParam.BookID", Ice.Lib.Framework.EpiString.GetString("SearchBook"), ClickBook, true);
            adapter.ProcData.RunGLAllocationsParam.ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.RunGLAllocationsParam_ColumnChanged);
            adapter.ProcData.RunGLAllocationsParam.ColumnChanging += new System.Data.DataColumnChangeEventHandler(RunGLAllocationsParam_ColumnChanging);
            // Makes every batch cell edit commit at once (see GLAllocBatches_ColumnChanged).
            adapter.ProcData.GLAllocBatches.ColumnChanged += GLAllocBatches_ColumnChanged;
            GetNewParameters();

        }

        /// <summary>
        /// Context handler for the BookID search, which sets the selected book on the parameters
        /// </summary>
        /// <param name="sender">Object this method is receiving the event from</param>
        /// <param name="CurrentValue"></param>
        /// <returns></returns>
        private Object ClickBook(Object sender, Object CurrentValue)
        {
            Ice.Lib.Searches.SearchOptions opts = new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.ShowDialog);
            opts.DataSetMode = Ice.Lib.Searches.DataSetMode.ListDataSet;
            // Restricts the book list before the dialog opens; single select means at most one row
            // comes back.
            opts.PreLoadSearchFilter = "BookType = 1";
            opts.SelectMode = Ice.Lib.Searches.SelectMode.SingleSelect;
            bookAdapter.InvokeSearch(opts);
            // Nothing changes when the dialog returns no row. Otherwise the first returned book
            // fills BookID and GLBookDesc on the current parameter row. Writing BookID also runs
            // the BookID branch of the ColumnChanged handler.
            if (bookAdapter.GLBookList.GLBookList.Count > 0)
            {
                try
                {
                    this.ReportParmsView.dataView[this.ReportParmsView.Row]["BookID"] = bookAdapter.GLBookList.GLBookList.Rows[0]["BookID"].ToString();
                    this.ReportParmsView.dataView[this.ReportParmsView.Row]["GLBookDesc"] = bookAdapter.GLBookList.GLBookList.Rows[0]["Description"].ToString();
                    // Sends an Initialize notification for the current row so bound controls show
                    // the new book.
                    ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
                }
                catch (Exception err) { Ice.Lib.ExceptionBox.Show(err); }
            }
            // Returns null; the selection reaches the parameters only through the direct writes
            // above.
            return null;
        }

        private void setupRowRules()
        {
            // While YTDAlloc is true, StartDate is marked required.
            Ice.Lib.ExtendedProps.RowRule YTDAllocRule = new Ice.Lib.ExtendedProps.RowRule("YTDAlloc", Ice.Lib.ExtendedProps.RuleCondition.Equals, true);
            YTDAllocRule.AddAction(Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "ProcParam.StartDate", Ice.Lib.ExtendedProps.SettingStyle.Required));
            this.ReportParmsView.AddRowRule(YTDAllocRule);

            // While ApplyDate holds an empty string, YTDAlloc, StartDate and EndDate are all
            // marked required.
            Ice.Lib.ExtendedProps.RowRule EmptyApplyDateRule = new Ice.Lib.ExtendedProps.RowRule("ApplyDate", Ice.Lib.ExtendedProps.RuleCondition.Equals, "");
            EmptyApplyDateRule.AddAction(Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "ProcParam.YTDAlloc", Ice.Lib.ExtendedProps.SettingStyle.Required));
            EmptyApplyDateRule.AddAction(Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "ProcParam.StartDate", Ice.Lib.ExtendedProps.SettingStyle.Required));
            EmptyApplyDateRule.AddAction(Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "ProcParam.EndDate", Ice.Lib.ExtendedProps.SettingStyle.Required));
            ReportParmsView.AddRowRule(EmptyApplyDateRule);
      
        }

        /// <summary>
        /// Copies the current parameter row into a Hashtable and opens the "Erp.UIRpt.AllocEdit"
        /// form modally, passing the table as ValueIn.
        /// </summary>
        public void AllocEdit()
        {
            try
            {
                    // Does nothing when there is no parameter row or no current row.
                    if ((this.ReportParmsView.dataView.Count > 0) && (this.ReportParmsView.Row > -1))
                {
                    string BatchList = this.ReportParmsView.dataView[this.ReportParmsView.Row]["BatchList"].ToString();
                    // bool.Parse, int.Parse and DateTime.Parse below throw on empty or malformed
                    // text. For example, a null StartDate becomes "" and fails. The catch then
                    // shows the error, and the form opens only when every field parses.
                    bool Simulation = bool.Parse(this.ReportParmsView.dataView[this.ReportParmsView.Row]["Simulation"].ToString());
                    if (BatchList != null)
                    {
                        PushStatusText(Ice.Lib.Framework.EpiString.GetString("retrievingData"), true);
                        System.Collections.Hashtable values = new System.Collections.Hashtable();
                        values.Add("BatchList", BatchList);
                        values.Add("Simulation", Simulation);
                        values.Add("BookID", ReportParmsView.dataView[ReportParmsView.Row]["BookID"].ToString());
                        values.Add("EditList", bool.Parse(ReportParmsView.dataView[ReportParmsView.Row]["EditList"].ToString()));
                        values.Add("FiscalCalendarID", ReportParmsView.dataView[ReportParmsView.Row]["FiscalCalendarID"].ToString());
                        values.Add("FiscalYear", int.Parse(ReportParmsView.dataView[ReportParmsView.Row]["FiscalYear"].ToString()));
                        values.Add("FiscalYearSuffix", ReportParmsView.dataView[ReportParmsView.Row]["FiscalYearSuffix"].ToString());
                        values.Add("FiscalPeriod", int.Parse(ReportParmsView.dataView[ReportParmsView.Row]["FiscalPeriod"].ToString()));
                        values.Add("ApplyDate", DateTime.Parse(ReportParmsView.dataView[ReportParmsView.Row]["ApplyDate"].ToString()));
                        values.Add("StartDate", DateTime.Parse(ReportParmsView.dataView[ReportParmsView.Row]["StartDate"].ToString()));
                        values.Add("EndDate", DateTime.Parse(ReportParmsView.dataView[ReportParmsView.Row]["EndDate"].ToString()));

                        // Setup the launch options
                        Ice.Lib.Framework.LaunchFormOptions opts = new Ice.Lib.Framework.LaunchFormOptions();
                        opts.IsModal = true;
                        opts.ValueIn = values;
                        // The form is modal, so the status text pushed above stays until it
                        // closes.
                        Ice.Lib.Framework.ProcessCaller.LaunchForm(this, "Erp.UIRpt.AllocEdit", opts);
                        PopStatus();
                    }
                }
            }
            catch (Exception err)
            {
                Ice.Lib.ExceptionBox.Show(err);
            }
        }
        /// <summary>
        /// Runs before the new value is stored. Throwing UIException rejects the proposed value, so
        /// the column keeps its old value.
        /// </summary>
        private void RunGLAllocationsParam_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (codeChangeData)
                return;

            switch(e.Column.ColumnName)
            {
               case "ApplyDate":
                    // Validates the proposed date against the book in the first parameter row.
                    var bookIDapply = this.ReportParmsView.dataView[0]["BookID"].ToString();
                    DateTime newApplyDate;
                    // If the proposed value does not parse, newApplyDate stays DateTime.MinValue
                    // and that value is sent for validation.
                    DateTime.TryParse(e.ProposedValue.ToString(), out newApplyDate);
                    if (!adapter.ValidateApplyDate(bookIDapply, newApplyDate))
                        throw new Ice.Lib.Framework.UIException();
                    break;
               case "YTDAlloc":
                    // The server decides whether the YTD flag may take the proposed value.
                    // Convert.ToBoolean accepts only "True" or "False" text here and throws on
                    // anything else.
                    if (!adapter.SetYTDStartDate(Convert.ToBoolean(e.ProposedValue.ToString())))
                        throw new Ice.Lib.Framework.UIException();
                    break; 
            }

        }

        private void GLAllocBatches_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Ends the row edit so each batch cell change is committed immediately.
            e.Row.EndEdit();
        }

        private void RunGLAllocationsParam_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {            
            // Runs before the codeChangeData check, so values set in code are committed as well.
            e.Row.EndEdit();

            if (codeChangeData)
                return;

            switch (e.Column.ColumnName)
            {
                case "BookID":
                    // Existing batches are cleared before any check. If the early return below is
                    // taken, the grid is left empty.
                    adapter.ProcData.GLAllocBatches.Clear();
                    var bookID = e.ProposedValue.ToString();
                    
                    try
                    {
                        // Checks only that ApplyDate converts to a date. If it does not, for
                        // example because it is empty, the method returns without loading batches,
                        // raising UpdateSelectText or calling NotifyAll.
                        DateTime applydate = Convert.ToDateTime(this.ReportParmsView.dataView[0]["ApplyDate"].ToString());
                    }
                    catch
                    {
                        return;
                    }

                    // Loads scheduled batches for the new book with no changed column name or
                    // value. A false result throws UIException.
                    if (!adapter.GetSchedAllocations(bookID, "", null))
                        throw new Ice.Lib.Framework.UIException();

                    UpdateSelectText();
 
                    break;
                case "ApplyDate":
                case "StartDate":
                case "EndDate":
                case "YTDAlloc":
                    adapter.ProcData.GLAllocBatches.Clear();
                    // These columns keep the stored book and send the name of the changed column
                    // and its new value. For example, an EndDate change calls
                    // GetSchedAllocations(book, "EndDate", newDate).
                    var bookID2 = this.ReportParmsView.dataView[0]["BookID"].ToString();

                    if(!adapter.GetSchedAllocations(bookID2, e.Column.ColumnName, e.ProposedValue))
                        throw new Ice.Lib.Framework.UIException();

                    UpdateSelectText();
                    break;   
            }
            // Reached after any column change that did not return early, including columns not
            // listed above, and refreshes every view.
            NotifyAll();
        }

        /// <summary>
        /// Button click methods defined by the ProcessWrapper using epiBinding
        /// </summary>        
        protected override void OnButtonClick(string EpiBinding)
        {
            switch (EpiBinding)
            {
                case "ReportParam.Submit":            
                {
                    // BatchList must be rebuilt from GLAllocBatches before RunDirect so the
                    // submitted parameters hold the current grid.
                    UpdateBatchList();
                    base.RunDirect("Submit");
                    break;                	
                }
                case "ProcParam.AllocBatchSearch":
                {
                    // Opens the batch search dialog and adds the chosen batches to the grid.
                    lookupGLAllocBatches(true, null);
                    UpdateSelectText();
                    break;
                }
            }
        }

        public void UpdateBatchList()
        {
            // Builds one string of all BatchID values in GLAllocBatches. lookupGLAllocBatches
            // reads this value back with "~" as the separator when saved parameters are restored.
            string batchList = Ice.Lib.Report.EpiReportFunctions.CreateList(adapter.ProcData.GLAllocBatches, "BatchID");
            this.ReportParmsView.dataView[this.ReportParmsView.Row]["BatchList"] = batchList;
        }

        /// <summary>
        /// With showSearch true, shows a multi-select dialog. With false, runs a silent search
        /// limited to the IDs in loadString, and returns at once when loadString is null or empty.
        /// Matching batches are appended to GLAllocBatches.
        /// </summary>
        private void lookupGLAllocBatches(bool showSearch, string loadString)
        {
            if (!showSearch)
            {
                if (string.IsNullOrEmpty(loadString))
                    return;
            }

            string filter = "";
            string batchIDs = "";
            DateTime fiscalStart, fiscalEnd;
            var bookID = ReportParmsView.dataView[0]["BookID"].ToString();
            var BookDesc = ReportParmsView.dataView[0]["GLBookDesc"].ToString();
            // TryParse leaves DateTime.MinValue when the fiscal period dates are empty or invalid,
            // and those values still go into the filter and search arguments.
            DateTime.TryParse(ReportParmsView.dataView[0]["FiscalPerStart"].ToString(), out fiscalStart);
            DateTime.TryParse(ReportParmsView.dataView[0]["FiscalPerEnd"].ToString(), out fiscalEnd);

            try
            {
                // The adapter supplies the base filter for the book and period. When it returns
                // false, no search runs.
                if (adapter.GetSearchFilter(bookID, fiscalStart, fiscalEnd, out filter))
                {
                    Ice.Lib.Searches.SearchOptions opts = null;

                    if (showSearch)
                        opts = new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.ShowDialog);
                    else
                    {
                        opts = new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.AutoSearch);
                        // Turns the saved list into an IN clause. For example, "B1~B2" becomes "
                        // and BatchID in ('B1','B2') ". Quotes are doubled first, so "O'K" becomes
                        // 'O''K' before the "~" split.
                        filter = filter + " and BatchID in ('" + loadString.Replace("'", "''").Replace("~", "','") + "') ";
                    }

                    opts.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
                    opts.SelectMode = Ice.Lib.Searches.SelectMode.MultiSelect;
                    opts.PreLoadSearchFilter = filter;

                    opts.CustomArgs.Add("startDate", fiscalStart);
                    opts.CustomArgs.Add("endDate", fiscalEnd);
                    bookAdapter.GetByID(bookID);
                    // Reads the book to pass its fiscal calendar to the search. If GetByID returns
                    // no row, GLBook[0] throws and the catch below shows the error.
                    opts.CustomArgs.Add("fiscalCal", bookAdapter.GLBookData.GLBook[0].FiscalCalendarID);
                    runBatchAdapter.InvokeSearch(opts);
                    if((runBatchAdapter.RunGLAllocSearchData != null) && (runBatchAdapter.RunGLAllocSearchData.RunGLAllocSearch.Rows.Count > 0))
                    {
                        batchIDs = Ice.Lib.Report.EpiReportFunctions.CreateList(adapter.ProcData.GLAllocBatches, "BatchID");

                        List<string> batchIDList = new List<string>();
                        // Collects the IDs already in the grid so search results that are already
                        // present are skipped. Repeated searches therefore add rows without
                        // duplicates.
                        foreach (Erp.Proc.RunGLAllocationsDataSet.GLAllocBatchesRow batchRow in adapter.ProcData.GLAllocBatches)
                        {
                            batchIDList.Add(batchRow.BatchID);
                        }

                        foreach (RunGLAllocSearchDataSet.RunGLAllocSearchRow rowItm in runBatchAdapter.RunGLAllocSearchData.RunGLAllocSearch)
                        {
                            if (!batchIDList.Contains(rowItm.BatchID))
                            {
                                Erp.Proc.RunGLAllocationsDataSet.GLAllocBatchesRow newrow = adapter.ProcData.GLAllocBatches.NewGLAllocBatchesRow();
                                newrow.BatchID = rowItm.BatchID;
                                newrow.BookID = rowItm.BookID;

                                // SchedDate is copied only when it is not DBNull, because the
                                // typed getter would throw on a null.
                                if (rowItm["SchedDate"] != System.DBNull.Value)
                                    newrow.SchedDate = rowItm.SchedDate;
                                newrow.Reverse = rowItm.Reverse;
                                newrow.BatchDescription = rowItm.Description;
                                newrow.BookDesc = BookDesc;
                                newrow.FiscalCalDesc = rowItm.FiscalCalDescription;
                                adapter.ProcData.GLAllocBatches.AddGLAllocBatchesRow(newrow);
                            }
                        }
                        // Refreshes the batch view from row 0 and makes it the transaction's last
                        // view.
                        glAllocBatchesView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, 0, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
                        LastView = glAllocBatchesView;
                    }                   
                }
            }
            catch (Exception err)
            {
                Ice.Lib.ExceptionBox.Show(err);
            }            
        }
        #region Overrides
        /// <summary>
        /// Returns the token list of the adapter for the given data type
        /// </summary>
        /// <param name="tokenDataType"> is the current command type being called by the post processing directive </param>
        /// <returns>returns a semi colon delimited list of system names</returns>
        protected override string adapterGetTokenList(string tokenDataType)
        {
            // Forwards to the run adapter; the base process class decides when these adapter*
            // overrides are called.
            return adapter.GetTokenList(tokenDataType);
        }
        protected override void adapterRunDirect()
        {
            adapter.RunDirect();
        }

        /// <summary>
        /// This is the actual method call to the adapter which submits the current procesing object to the AppServer for scheduling
        /// </summary>
        protected override void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        }

        protected override void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
        }

        /// <summary>
        /// Deregisters the data table events
        /// </summary>
        override public void Dispose(bool disposing)
        {
            // Handlers are removed only on an explicit dispose. New delegate instances still
            // match, because delegates compare by target and method. Any failure shows a message
            // with this.Name and base.Dispose still runs.
            if (disposing)
            {
                try
                {
                    adapter.ProcData.RunGLAllocationsParam.ColumnChanging -=new System.Data.DataColumnChangeEventHandler(this.RunGLAllocationsParam_ColumnChanging);
                    adapter.ProcData.GLAllocBatches.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.GLAllocBatches_ColumnChanged);
                    adapter.ProcData.RunGLAllocationsParam.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.RunGLAllocationsParam_ColumnChanged);
                }
                catch
                {
                    Ice.Lib.EpiMessageBox.Show( Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name );
                }
            }
            base.Dispose(disposing);
        }

        protected override void adapterClearDataSets()
        {
            try
            {
                // A failure is shown to the user and not rethrown.
                adapter.clearData();
            }
            catch (Exception err)
            {
                Ice.Lib.ExceptionBox.Show(err);
            }
        }
        #endregion

        #region EpiUI defaults handling
        /// <summary>
        /// Inherited parent class method to get defaults from AppServer for current BO adapter
        /// </summary>
        /// <returns>boolean failure or success of method call</returns>
        protected override bool adapterGetDefaults()
        {
            // Loads defaults into the parameter row, then notifies the current row and column so
            // controls show them.
            bool useDefaults = adapter.GetApplicationDefaults();
            if (ReportParmsView.dataView.Count > 0)
            {
                ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
            }
            return useDefaults;
        }
        /// <summary>
        /// inherited method to save parameter directive defaults for a specified user
        /// </summary>
        /// <returns>failure or success of method call</returns>
        protected override bool adapterSaveDefaults()
        {
            return adapter.SaveDefaults();
        }
        /// <summary>
        /// inherited method to remove defaults passed in string format 
        /// </summary>
        /// <param name="paramSetID"> delimited string containing epidataview name, and the key table information</param>
        /// <returns>failure or success of method call</returns>
        protected override bool adapterRemoveDefaults(string paramSetID)
        {
            return adapter.RemoveDefaults(paramSetID);
        }

        internal bool adapterGetApplicationDefaults()
        {
            // Does the same work as adapterGetDefaults for callers inside this assembly.
            bool useDefaults = adapter.GetApplicationDefaults();
            if (ReportParmsView.dataView.Count > 0)
            {
                ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
            }
            return useDefaults;
        }

        protected override bool adapterGetNewParameters()
        {
            return adapter.GetNewParameters();
        }

        /// <summary>
        /// Utility method to create a Parameter Task for the current process transaction based on the Parameter directive and associated defaults
        /// </summary>
        protected override void adapterGetParamTaskDef()
        {
            adapter.GetParamTaskDef();
            // After a saved task's parameters load, rebuilds the batch grid from the restored
            // BatchList through loadParams.
            if (ReportParmsView.dataView.Count > 0)
            {
                loadParams();
            }
        }

        /// <summary>
        /// Utility Method to save the process tasks for the current process transaction
        /// </summary>
        protected override void adapterSaveProcessTask()
        {
            adapter.SaveProcessTask();
        }
        #endregion
        #endregion // End Class section

        private void loadParams()
        {
            // Clears the grid and then re-adds only the batches named in the first row's
            // BatchList.
            adapter.ProcData.GLAllocBatches.Clear();
            try
            {
                // The silent lookup adds nothing when BatchList is empty. Any exception from this
                // block is caught and dropped, so the grid keeps whatever was added before the
                // failure.
                lookupGLAllocBatches(false, this.ReportParmsView.dataView[0]["BatchList"].ToString());
                UpdateSelectText();
                NotifyAll();
            }            
            catch { }
        }

    }
}
