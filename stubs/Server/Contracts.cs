// Stand-in for the application server's service layer: the service-model base of the client proxies,
// the service contracts, and the typed datasets that are the services' contract. Typed tables are
// enumerable and have Count; typed row properties throw on DBNull like generated ones.
using System;
using System.Data;
using System.Reflection;
using Erp.Contracts;
using Ice.Core;

namespace Epicor.ServiceModel.Channels
{
	public abstract class ImplBase<TContract>
	{
		public static string UriPath { get; } = "Erp/" + typeof(TContract).Name;

		protected ImplBase(Session session) { Session = session; }

		protected Session Session { get; }
	}
}

namespace Erp.Contracts
{
	public interface RunGLAllocationsSvcContract { }
	public interface RunGLAllocSearchSvcContract { }
	public interface GLBookSvcContract { }

	public class TypedTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
	{
		/// <summary>Columns as name and default value pairs; a Type stands for a column without default.</summary>
		protected TypedTable(string name, params object[] columns)
		{
			TableName = name;
			for (int i = 0; i < columns.Length; i += 2)
			{
				Type type = columns[i + 1] as Type;
				DataColumn column = Columns.Add((string)columns[i], type ?? columns[i + 1].GetType());
				if (type == null)
					column.DefaultValue = columns[i + 1];
			}
		}

		public int Count { get { return Rows.Count; } }
		public TRow this[int index] { get { return (TRow)Rows[index]; } }

		protected override Type GetRowType() { return typeof(TRow); }

		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return (DataRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { builder }, null);
		}
	}

	public class TypedRow : DataRow
	{
		protected TypedRow(DataRowBuilder builder) : base(builder) { }

		protected T Get<T>(string column)
		{
			if (IsNull(column))
				throw new StrongTypingException("The value for column '" + column + "' in table '" + Table.TableName + "' is DBNull.", null);
			return (T)this[column];
		}
	}
}

namespace Erp.Proc
{
	public class RunGLAllocationsDataSet : DataSet
	{
		public RunGLAllocationsDataSet()
		{
			DataSetName = "RunGLAllocationsDataSet";
			DataTable param = new DataTable("RunGLAllocationsParam");
			foreach (string name in new[] { "BookID", "GLBookDesc", "FiscalCalendarID", "FiscalYearSuffix", "BatchList", "AgentID", "ProcessID" })
				param.Columns.Add(name).DefaultValue = "";
			foreach (string name in new[] { "ApplyDate", "FiscalPerStart", "FiscalPerEnd", "StartDate", "EndDate" })
				param.Columns.Add(name, typeof(DateTime));
			foreach (string name in new[] { "YTDAlloc", "Simulation", "EditList", "RecurringTask" })
				param.Columns.Add(name, typeof(bool)).DefaultValue = false;
			foreach (string name in new[] { "FiscalYear", "FiscalPeriod" })
				param.Columns.Add(name, typeof(int));
			foreach (string name in new[] { "AgentTaskNum", "ProcessTaskNum" })
				param.Columns.Add(name, typeof(int)).DefaultValue = 0;
			param.Columns.Add("AgentSchedNum", typeof(long)).DefaultValue = 0L;
			param.PrimaryKey = new[] { param.Columns.Add("SysRowID", typeof(Guid)) };
			Tables.Add(param);
			GLAllocBatchesDataTable batches = new GLAllocBatchesDataTable();
			batches.PrimaryKey = new[] { batches.Columns["BatchID"] };
			Tables.Add(batches);
		}

		/// <summary>
		/// Untyped here, so callers reach columns by name; the generated dataset gives a typed
		/// parameter table with a property for each column.
		/// </summary>
		public DataTable RunGLAllocationsParam { get { return Tables["RunGLAllocationsParam"]; } }
		public GLAllocBatchesDataTable GLAllocBatches { get { return (GLAllocBatchesDataTable)Tables["GLAllocBatches"]; } }

		public class GLAllocBatchesDataTable : TypedTable<GLAllocBatchesRow>
		{
			public GLAllocBatchesDataTable() : base("GLAllocBatches", "BatchID", "", "BookID", "", "SchedDate", typeof(DateTime),
				"Reverse", false, "BatchDescription", "", "BookDesc", "", "FiscalCalDesc", "") { }

			public GLAllocBatchesRow NewGLAllocBatchesRow() { return (GLAllocBatchesRow)NewRow(); }
			public void AddGLAllocBatchesRow(GLAllocBatchesRow row) { Rows.Add(row); }
		}

		public class GLAllocBatchesRow : TypedRow
		{
			internal GLAllocBatchesRow(DataRowBuilder builder) : base(builder) { }
			public string BatchID { get { return Get<string>("BatchID"); } set { this["BatchID"] = value; } }
			public string BookID { get { return Get<string>("BookID"); } set { this["BookID"] = value; } }
			public DateTime SchedDate { get { return Get<DateTime>("SchedDate"); } set { this["SchedDate"] = value; } }
			public bool Reverse { get { return Get<bool>("Reverse"); } set { this["Reverse"] = value; } }
			public string BatchDescription { get { return Get<string>("BatchDescription"); } set { this["BatchDescription"] = value; } }
			public string BookDesc { get { return Get<string>("BookDesc"); } set { this["BookDesc"] = value; } }
			public string FiscalCalDesc { get { return Get<string>("FiscalCalDesc"); } set { this["FiscalCalDesc"] = value; } }
		}
	}
}

namespace Erp.BO
{
	public class RunGLAllocSearchDataSet : DataSet
	{
		public RunGLAllocSearchDataSet() { Tables.Add(new RunGLAllocSearchDataTable()); }

		public RunGLAllocSearchDataTable RunGLAllocSearch { get { return (RunGLAllocSearchDataTable)Tables["RunGLAllocSearch"]; } }

		public class RunGLAllocSearchDataTable : TypedTable<RunGLAllocSearchRow>
		{
			public RunGLAllocSearchDataTable() : base("RunGLAllocSearch", "BatchID", "", "BookID", "", "Description", "",
				"SchedDate", typeof(DateTime), "Reverse", false, "FiscalCalDescription", "") { }
		}

		public class RunGLAllocSearchRow : TypedRow
		{
			internal RunGLAllocSearchRow(DataRowBuilder builder) : base(builder) { }
			/// <summary>
			/// Read-only here; generated rows also give a setter for each column.
			/// </summary>
			public string BatchID { get { return Get<string>("BatchID"); } }
			public string BookID { get { return Get<string>("BookID"); } }
			public string Description { get { return Get<string>("Description"); } }
			public DateTime SchedDate { get { return Get<DateTime>("SchedDate"); } }
			public bool Reverse { get { return Get<bool>("Reverse"); } }
			public string FiscalCalDescription { get { return Get<string>("FiscalCalDescription"); } }
		}
	}

	public class GLBookListDataSet : DataSet
	{
		public GLBookListDataSet() { Tables.Add(new GLBookListDataTable()); }

		public GLBookListDataTable GLBookList { get { return (GLBookListDataTable)Tables["GLBookList"]; } }

		/// <summary>
		/// Rows stay plain DataRow here, with no typed row class or properties, unlike the
		/// generated list table.
		/// </summary>
		public class GLBookListDataTable : TypedTable<DataRow>
		{
			public GLBookListDataTable() : base("GLBookList", "BookID", "", "Description", "", "BookType", 0, "MainBook", false) { }
		}
	}

	public class GLBookDataSet : DataSet
	{
		public GLBookDataSet() { Tables.Add(new GLBookDataTable()); }

		public GLBookDataTable GLBook { get { return (GLBookDataTable)Tables["GLBook"]; } }

		public class GLBookDataTable : TypedTable<GLBookRow>
		{
			public GLBookDataTable() : base("GLBook", "BookID", "", "Description", "", "BookType", 0, "MainBook", false, "FiscalCalendarID", "") { }
		}

		public class GLBookRow : TypedRow
		{
			internal GLBookRow(DataRowBuilder builder) : base(builder) { }
			/// <summary>
			/// Only this column is typed here; the others are read by name, while generated rows
			/// have a property for every column.
			/// </summary>
			public string FiscalCalendarID { get { return Get<string>("FiscalCalendarID"); } }
		}
	}
}
