// Stand-in for the application server's services (client proxies bound to an in-process Session): the
// allocation process, the allocation batch search and the GL books. Each answer is worked out from the
// session's company data. Calls that take a dataset work on a copy and merge the answer back, as a
// remote call would.
using System;
using System.Data;
using System.Linq;
using Epicor.ServiceModel.Channels;
using Erp.BO;
using Erp.Contracts;
using Erp.Proc;
using Ice.Common;
using Ice.Core;

namespace Erp.Proxy.Proc
{
	public class RunGLAllocationsImpl : ImplBase<RunGLAllocationsSvcContract>
	{
		private const string Defaults = "defaults";

		public RunGLAllocationsImpl(Session session) : base(session) { }

		private void Call(RunGLAllocationsDataSet ds, Action<DataRow, RunGLAllocationsDataSet> work)
		{
			RunGLAllocationsDataSet copy = (RunGLAllocationsDataSet)ds.Copy();
			work(copy.RunGLAllocationsParam.Rows[0], copy);
			ds.Merge(copy, false, MissingSchemaAction.Ignore);
		}

		private static void CopyValues(RunGLAllocationsDataSet from, DataRow to)
		{
			foreach (DataColumn column in to.Table.Columns)
				if (column.ColumnName != "SysRowID")
					to[column] = from.RunGLAllocationsParam.Rows[0][column.ColumnName];
		}

		private DataSet Stored(string key)
		{
			DataSet stored;
			if (!Session.Stored.TryGetValue(key, out stored))
				throw new BusinessObjectException("No saved parameters for " + key + ".");
			return stored;
		}

		/// <summary>Sets the book's description and calendar and the fiscal fields of the apply date.</summary>
		private DataRow SetBook(DataRow p, string bookID)
		{
			DataRow book = Session.Book(bookID);
			p["GLBookDesc"] = book["Description"];
			p["FiscalCalendarID"] = book["FiscalCalendarID"];
			DataRow period = p.IsNull("ApplyDate") ? null : Session.Period((string)book["FiscalCalendarID"], (DateTime)p["ApplyDate"]);
			foreach (string column in new[] { "FiscalYear", "FiscalYearSuffix", "FiscalPeriod" })
				p[column] = period == null ? DBNull.Value : period[column];
			p["FiscalPerStart"] = period == null ? DBNull.Value : period["StartDate"];
			p["FiscalPerEnd"] = period == null ? DBNull.Value : period["EndDate"];
			return period;
		}

		/// <summary>Apply date today; start and end date its fiscal period.</summary>
		private void SetDates(DataRow p)
		{
			p["ApplyDate"] = DateTime.Today;
			DataRow period = SetBook(p, (string)p["BookID"]);
			p["StartDate"] = period == null ? DBNull.Value : period["StartDate"];
			p["EndDate"] = period == null ? DBNull.Value : period["EndDate"];
		}

		private void AddBatch(RunGLAllocationsDataSet ds, DataRow batch)
		{
			if (ds.GLAllocBatches.Rows.Find(batch["BatchID"]) != null)
				return;
			DataRow book = Session.Book((string)batch["BookID"]);
			ds.GLAllocBatches.Rows.Add(batch["BatchID"], batch["BookID"], batch["SchedDate"], batch["Reverse"],
				batch["Description"], book["Description"], Session.CalendarDescription((string)book["FiscalCalendarID"]));
		}

		public RunGLAllocationsDataSet GetNewParameters()
		{
			RunGLAllocationsDataSet ds = new RunGLAllocationsDataSet();
			DataRow p = ds.RunGLAllocationsParam.NewRow();
			p["SysRowID"] = Guid.NewGuid();
			p["BookID"] = Session.Rows("GLBook").First(r => (bool)r["MainBook"])["BookID"];
			SetDates(p);
			ds.RunGLAllocationsParam.Rows.Add(p);
			return ds;
		}

		public void GetApplicationDefaults(RunGLAllocationsDataSet ds)
		{
			Call(ds, (p, copy) => SetDates(p));
		}

		public void SaveDefaults(RunGLAllocationsDataSet ds)
		{
			Session.Stored[Defaults] = ds.Copy();
		}

		public void GetDefaults(RunGLAllocationsDataSet ds)
		{
			if (Session.Stored.ContainsKey(Defaults))
				Call(ds, (p, copy) => CopyValues((RunGLAllocationsDataSet)Stored(Defaults), p));
		}

		public void RemoveDefaults(string paramSetID)
		{
			Session.Stored.Remove(Defaults);
		}

		/// <summary>Brings the book and fiscal fields up to date and loads the book's batches whose
		/// schedule date lies from StartDate to EndDate.</summary>
		public void GetSchedAllocations(string ipBookID, string fieldName, object fieldValue, RunGLAllocationsDataSet ds)
		{
			Call(ds, (p, copy) =>
			{
				SetBook(p, ipBookID);
				DateTime? start = p["StartDate"] as DateTime?, end = p["EndDate"] as DateTime?;
				foreach (DataRow batch in Session.Rows("GLAllocBatch").Where(b => (string)b["BookID"] == ipBookID && !b.IsNull("SchedDate")))
					if (start <= (DateTime)batch["SchedDate"] && (DateTime)batch["SchedDate"] <= end)
						AddBatch(copy, batch);
			});
		}

		/// <summary>Refuses a date in no fiscal period of the book's calendar or in a closed one.</summary>
		public void ValidateApplyDate(string ipBookID, DateTime? ipApplyDate)
		{
			DataRow book = Session.Book(ipBookID);
			DataRow period = ipApplyDate == null ? null : Session.Period((string)book["FiscalCalendarID"], ipApplyDate.Value);
			if (period == null)
				throw new BusinessObjectException("Apply date " + ipApplyDate?.ToShortDateString() + " is in no fiscal period of book " + ipBookID + ".");
			if ((bool)period["ClosedPeriod"])
				throw new BusinessObjectException("Fiscal period " + period["FiscalYear"] + "/" + period["FiscalPeriod"] + " of book " + ipBookID + " is closed.");
		}

		/// <summary>StartDate becomes the start of the apply date's fiscal year, or of its period.</summary>
		public void SetYTDStartDate(RunGLAllocationsDataSet ds, bool YTDAlloc)
		{
			Call(ds, (p, copy) =>
			{
				DataRow period = Session.Period((string)Session.Book((string)p["BookID"])["FiscalCalendarID"], (DateTime)p["ApplyDate"]);
				p["StartDate"] = !YTDAlloc ? period["StartDate"] : Session.Rows("FiscalPer")
					.Where(r => r["FiscalCalendarID"].Equals(period["FiscalCalendarID"]) && r["FiscalYear"].Equals(period["FiscalYear"]) && r["FiscalYearSuffix"].Equals(period["FiscalYearSuffix"]))
					.Min(r => (DateTime)r["StartDate"]);
			});
		}

		public void GetSearchFilter(string ipBookID, DateTime? ipStartDate, DateTime? ipEndDate, out string opMyFilter)
		{
			Session.Book(ipBookID);
			opMyFilter = "BookID = '" + ipBookID.Replace("'", "''") + "'";
		}

		/// <summary>Adds the book's batches named in a "~" list.</summary>
		public void UpdGLAllocBatches(string ipBookID, string ipBatchIDList, RunGLAllocationsDataSet ds)
		{
			string[] ids = ipBatchIDList.Split('~');
			Session.Book(ipBookID);
			Call(ds, (p, copy) =>
			{
				foreach (DataRow batch in Session.Rows("GLAllocBatch").Where(b => (string)b["BookID"] == ipBookID && ids.Contains((string)b["BatchID"])))
					AddBatch(copy, batch);
			});
		}

		/// <summary>Runs the allocation of every batch in BatchList and records each run.</summary>
		public void RunDirect(RunGLAllocationsDataSet ds)
		{
			DataRow p = ds.RunGLAllocationsParam.Rows[0];
			foreach (string batchID in ((string)p["BatchList"]).Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
			{
				Session.Data.Tables["GLAllocRun"].Rows.Add(batchID, p["BookID"], p["ApplyDate"], p["FiscalYear"], p["FiscalPeriod"], p["Simulation"]);
				Console.WriteLine("Allocation run: batch " + batchID + ", book " + p["BookID"] + ", apply date " + ((DateTime)p["ApplyDate"]).ToShortDateString()
					+ ", fiscal " + p["FiscalYear"] + "/" + p["FiscalPeriod"] + ", simulation " + p["Simulation"]);
			}
		}

		public void SubmitToAgent(RunGLAllocationsDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processID)
		{
			// The copy is only stored under agent, schedule and task number and announced on the
			// console; the server hands the task to the task agent, which runs it on its schedule.
			Call(ds, (p, copy) =>
			{
				p["AgentTaskNum"] = Session.NextTaskNum();
				Session.Stored["agent|" + agentID + "|" + agentSchedNum + "|" + p["AgentTaskNum"]] = copy.Copy();
				Console.WriteLine("Submitted " + processID + " to the agent: schedule " + agentSchedNum + ", task " + p["AgentTaskNum"]);
			});
		}

		public RunGLAllocationsDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
		{
			return (RunGLAllocationsDataSet)Stored("agent|" + agentID + "|" + agentSchedNum + "|" + agentTaskNum).Copy();
		}

		public void SaveProcessTask(string processID, RunGLAllocationsDataSet ds)
		{
			Call(ds, (p, copy) =>
			{
				p["ProcessID"] = processID;
				p["ProcessTaskNum"] = Session.NextTaskNum();
				Session.Stored["process|" + processID + "|" + p["ProcessTaskNum"]] = copy.Copy();
			});
		}

		public void GetParamTaskDef(RunGLAllocationsDataSet ds)
		{
			Call(ds, (p, copy) => CopyValues((RunGLAllocationsDataSet)Stored("process|" + p["ProcessID"] + "|" + p["ProcessTaskNum"]), p));
		}

		public string GetTokenList(string tokenDataType)
		{
			return string.Join(";", Session.Rows("Token").Where(r => (string)r["TokenType"] == tokenDataType).Select(r => (string)r["TokenName"]));
		}
	}
}

namespace Erp.Proxy.BO
{
	public class GLBookImpl : ImplBase<GLBookSvcContract>
	{
		public GLBookImpl(Session session) : base(session) { }

		/// <summary>The books that pass the where clause (DataTable.Select syntax).</summary>
		public GLBookListDataSet GetList(string whereClause)
		{
			// All matches come back in one call; the service's GetList also takes a page size and
			// page number and reports whether more pages remain.
			GLBookListDataSet ds = new GLBookListDataSet();
			foreach (DataRow book in Session.Data.Tables["GLBook"].Select(whereClause))
				ds.GLBookList.ImportRow(book);
			return ds;
		}

		public GLBookDataSet GetByID(string bookID)
		{
			GLBookDataSet ds = new GLBookDataSet();
			ds.GLBook.ImportRow(Session.Book(bookID));
			return ds;
		}
	}

	public class RunGLAllocSearchImpl : ImplBase<RunGLAllocSearchSvcContract>
	{
		public RunGLAllocSearchImpl(Session session) : base(session) { }

		/// <summary>The allocation batches that pass the where clause (DataTable.Select syntax).</summary>
		public RunGLAllocSearchDataSet GetRows(string whereClause)
		{
			// As with GetList, there is no paging here, unlike the service's GetRows.
			RunGLAllocSearchDataSet ds = new RunGLAllocSearchDataSet();
			DataTable batches = ds.RunGLAllocSearch;
			foreach (DataRow batch in Session.Rows("GLAllocBatch"))
				batches.Rows.Add(batch["BatchID"], batch["BookID"], batch["Description"], batch["SchedDate"], batch["Reverse"],
					Session.CalendarDescription((string)Session.Book((string)batch["BookID"])["FiscalCalendarID"]));
			foreach (DataRow row in batches.Select().Except(batches.Select(whereClause)))
				batches.Rows.Remove(row);
			return ds;
		}
	}
}
