// Stand-in for the application server: a session on one company, loaded into memory from a DataSet XML
// file (the sample company ships beside it). Writes stay in memory. It also answers the look-ups the
// service replacements share: books, fiscal periods and stored copies of process parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Ice.Common;

namespace Ice.Core
{
	public class Session
	{
		private int lastTaskNum;

		public Session(string dataFile)
		{
			Data.ReadXml(dataFile);
		}

		internal DataSet Data { get; } = new DataSet();

		/// <summary>Copies of parameters kept for agent tasks, process tasks and the user's defaults.</summary>
		internal Dictionary<string, DataSet> Stored { get; } = new Dictionary<string, DataSet>();

		internal int NextTaskNum() { return ++lastTaskNum; }

		internal DataRow Book(string bookID)
		{
			DataRow book = Rows("GLBook").FirstOrDefault(r => (string)r["BookID"] == bookID);
			if (book == null)
				throw new BusinessObjectException("Book " + bookID + " does not exist.");
			return book;
		}

		internal IEnumerable<DataRow> Rows(string table)
		{
			return Data.Tables[table].Rows.Cast<DataRow>();
		}

		internal string CalendarDescription(string calendarID)
		{
			return (string)Rows("FiscalCal").First(r => (string)r["FiscalCalendarID"] == calendarID)["Description"];
		}

		/// <summary>The fiscal period of the calendar that holds the date, or null.</summary>
		internal DataRow Period(string calendarID, DateTime date)
		{
			return Rows("FiscalPer").FirstOrDefault(r => (string)r["FiscalCalendarID"] == calendarID
				&& (DateTime)r["StartDate"] <= date.Date && date.Date <= (DateTime)r["EndDate"]);
		}
	}
}
