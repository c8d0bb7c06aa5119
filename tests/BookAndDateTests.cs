/*
 * Drives the allocation screen through Screen against the sample company, checking how the chosen
 * book and the apply, start and end dates decide which scheduled batches fill the batch grid and
 * which fiscal period reaches the report parameters. Each test opens its own Screen, which reads a
 * fresh Session from the sample file, so rows one test adds or clears never reach another. Most
 * tests first call Dates with the same three December values, which with the sample data loads
 * RENT and IT of book MAIN; later assertions measure each change against that starting list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Erp.Adapters;
using Xunit;

namespace Tests
{
	public class BookAndDateTests
	{
		/// <summary>
		/// The apply date lies inside the start and end range, and the assertions below depend on
		/// these three values together with the sample company's calendars and batch schedules.
		/// </summary>
		private static readonly DateTime Dec14 = new DateTime(2026, 12, 14), Dec1 = new DateTime(2026, 12, 1), Dec31 = new DateTime(2026, 12, 31);

		[Fact]
		public void ChoosingABookInTheComboLoadsItsScheduledBatches()
		{
			using (Screen screen = new Screen())
			{
				screen.Dates(Dec14, Dec1, Dec31);
				Assert.Equal(new[] { "RENT", "IT" }, screen.Batches);
				ComboBox books = screen.Find<ComboBox>("cmbBook");
				// GetItemText returns the shown text, so the combo lists book descriptions while
				// the parameter row stores the BookID.
				Assert.Equal(new[] { "Main Book", "Reporting Book" }, books.Items.Cast<object>().Select(books.GetItemText));
				// Picking the second book must write its ID, description, fiscal year suffix and
				// the period holding the apply date in that book's calendar, and reload the grid
				// with that book's batches only.
				books.SelectedIndex = 1;
				Assert.Equal("REPORT", screen.Params["BookID"]);
				Assert.Equal("Reporting Book", screen.Params["GLBookDesc"]);
				Assert.Equal("Q", screen.Params["FiscalYearSuffix"]);
				Assert.Equal(4, screen.Params["FiscalPeriod"]);
				Assert.Equal(new[] { "RPT-Q4" }, screen.Batches);
				Assert.Equal("Batches selected", screen.Find<TextBox>("txtSummary").Text);
				Assert.True(screen.Tool("AllocEditTool").Enabled);
			}
		}

		[Fact]
		public void SearchBookOffersBooksOfTypeOneAndSetsThePickedOne()
		{
			using (Screen screen = new Screen())
			{
				screen.Dates(Dec14, Dec1, Dec31);
				string[] offered = null;
				// The answer is armed before the click because the search dialog is modal and
				// PerformClick returns only after it closes; the callback records the offered IDs
				// and picks REPORT.
				screen.Answer(grid =>
				{
					offered = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["BookID"].Value).ToArray();
					Assert.False(grid.MultiSelect);
					Screen.Select(grid, "REPORT");
				});
				// Single also asserts that the combo's context menu holds exactly one item.
				ToolStripItem searchBook = screen.Find<ComboBox>("cmbBook").ContextMenuStrip.Items.Cast<ToolStripItem>().Single();
				Assert.Equal("Search Book...", searchBook.Text);
				searchBook.PerformClick();
				Assert.Equal(new[] { "MAIN", "REPORT" }, offered);
				Assert.Equal("REPORT", screen.Params["BookID"]);
				Assert.Equal("Reporting Book", screen.Find<ComboBox>("cmbBook").Text);
				Assert.Equal(new[] { "RPT-Q4" }, screen.Batches);
				Assert.Equal("Batches selected", screen.Find<TextBox>("txtSummary").Text);
			}
		}

		[Fact]
		public void ApplyDateInAClosedOrNoPeriodIsRefusedAndAGoodOneUpdatesThePeriod()
		{
			using (Screen screen = new Screen())
			{
				screen.Dates(Dec14, Dec1, Dec31);
				// The first date lies in a closed period and the second in none; both must be
				// refused with a message on standard error, leaving apply date, its text and the
				// period at their December values.
				screen.Type("dteApplyDate", new DateTime(2026, 1, 15));
				Assert.Contains("Fiscal period 2026/1 of book MAIN is closed.", screen.Err.ToString());
				screen.Type("dteApplyDate", new DateTime(2030, 1, 15));
				Assert.Contains("is in no fiscal period of book MAIN", screen.Err.ToString());
				Assert.Equal(Dec14, screen.Params["ApplyDate"]);
				Assert.Equal(Dec14.ToShortDateString(), screen.Find<TextBox>("dteApplyDate").Text);
				Assert.Equal(12, screen.Params["FiscalPeriod"]);

				// Emptying the batch table first means the later Batches assertion shows only what
				// the accepted date change reloads.
				screen.Trans.GLAllocBatchesView.dataView.Table.Clear();
				screen.Type("dteApplyDate", new DateTime(2027, 2, 10));
				// Year, period and period end all come from the period that holds the new apply
				// date.
				Assert.Equal("2027", screen.Find<TextBox>("numFiscalYear").Text);
				Assert.Equal("2", screen.Find<TextBox>("numFiscalPer").Text);
				Assert.Equal(new DateTime(2027, 2, 28), screen.Params["FiscalPerEnd"]);
				Assert.Equal(new[] { "RENT", "IT" }, screen.Batches);
			}
		}

		[Fact]
		public void YearToDateMovesTheStartDateAndMarksItRequired()
		{
			using (Screen screen = new Screen())
			{
				screen.Dates(Dec14, Dec1, Dec31);
				CheckBox ytd = screen.Find<CheckBox>("chkYTDAlloc");
				TextBox start = screen.Find<TextBox>("dteStartDate");
				Assert.False(((Ice.Lib.Framework.IEpiControl)start).Required);
				// Checking the box moves the start to the first of the year, so HR, outside the
				// December range, also loads; unchecking restores the December start and list.
				ytd.Checked = true;
				Assert.Equal(new DateTime(2026, 1, 1).ToShortDateString(), start.Text);
				Assert.True(((Ice.Lib.Framework.IEpiControl)start).Required);
				// The ordering only puts HR first; the stable sort keeps RENT before IT as
				// reloaded.
				Assert.Equal(new[] { "HR", "RENT", "IT" }, screen.Batches.OrderBy(b => b == "HR" ? 0 : 1));
				ytd.Checked = false;
				Assert.Equal(Dec1.ToShortDateString(), start.Text);
				Assert.False(((Ice.Lib.Framework.IEpiControl)start).Required);
				Assert.Equal(new[] { "RENT", "IT" }, screen.Batches);
			}
		}

		[Fact]
		public void ChangingStartOrEndDateReloadsAndAnEmptyApplyDateMarksTheRangeRequired()
		{
			using (Screen screen = new Screen())
			{
				screen.Dates(Dec14, Dec1, Dec31);
				// Widening the start adds HR and narrowing the end then drops IT, so each boundary
				// change reloads on its own.
				screen.Type("dteStartDate", new DateTime(2026, 3, 1));
				Assert.Equal(new[] { "RENT", "IT", "HR" }, screen.Batches.OrderBy(b => b == "HR" ? 1 : 0));
				screen.Type("dteEndDate", new DateTime(2026, 12, 15));
				Assert.Equal(new[] { "RENT", "HR" }, screen.Batches.OrderBy(b => b == "HR" ? 1 : 0));

				screen.Trans.CodeChangeData = true;
				screen.Params.Row["ApplyDate"] = DBNull.Value;
				screen.Trans.CodeChangeData = false;
				screen.Trans.NotifyAll();
				// With no apply date, the YTD box and both range dates must turn required and
				// change colour, measured against chkSimulation, which stays not required.
				foreach (string name in new[] { "chkYTDAlloc", "dteStartDate", "dteEndDate" })
					Assert.True(screen.Find<Control>(name).BackColor != screen.Find<Control>("chkSimulation").BackColor && ((Ice.Lib.Framework.IEpiControl)screen.Find<Control>(name)).Required, name);
				Assert.False(((Ice.Lib.Framework.IEpiControl)screen.Find<Control>("chkSimulation")).Required);
			}
		}

		[Fact]
		public void BatchSearchListsTheBooksBatchesAndAddsThePickedOnesOnce()
		{
			using (Screen screen = new Screen())
			{
				screen.Dates(Dec14, Dec1, Dec31);
				string[] offered = null;
				screen.Answer(grid =>
				{
					offered = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["BatchID"].Value).ToArray();
					Screen.Select(grid, "RENT");
					Screen.Select(grid, "ADHOC");
				});
				// Button.PerformClick does nothing unless the button can be selected, which needs
				// its tab shown.
				screen.ShowTabOf("btnBatches");
				screen.Find<Button>("btnBatches").PerformClick();
				// MAIN's four batches are offered; of the picks only ADHOC is added, since RENT is
				// already in the grid.
				Assert.Equal(new[] { "RENT", "IT", "HR", "ADHOC" }, offered);
				Assert.Equal(new[] { "RENT", "IT", "ADHOC" }, screen.Batches);
				// The added row, third in the grid, has no scheduled date and carries the book
				// description.
				Assert.Equal(DBNull.Value, screen.Trans.GLAllocBatchesView.dataView[2]["SchedDate"]);
				Assert.Equal("Main Book", screen.Trans.GLAllocBatchesView.dataView[2]["BookDesc"]);
				Assert.Same(screen.Trans.GLAllocBatchesView, screen.Trans.LastView);
			}
		}

		[Fact]
		public void TheAdapterRefusesASenderWithoutSessionAndFillsBatchesFromAList()
		{
			using (Screen screen = new Screen())
			{
				// A plain object as sender gives the adapter no session, and every BOConnect call
				// must throw, not only the first.
				RunGLAllocationsAdapter refused = new RunGLAllocationsAdapter(new object());
				Assert.Equal("The sender has no session: the adapter cannot connect.", Assert.Throws<ApplicationException>(() => refused.BOConnect()).Message);
				Assert.Throws<ApplicationException>(() => refused.BOConnect());

				RunGLAllocationsAdapter adapter = new RunGLAllocationsAdapter(screen.Trans);
				Assert.True(adapter.BOConnect());
				adapter.GetNewParameters();
				// The list is tilde-separated; RPT-Q4 belongs to the other book, so only RENT and
				// ADHOC are kept and the call still returns true.
				Assert.True(adapter.UpdGLAllocBatches("MAIN", "RENT~ADHOC~RPT-Q4"));
				Assert.Equal(new[] { "RENT", "ADHOC" }, adapter.ProcData.GLAllocBatches.Select(b => b.BatchID));
				// An unknown book makes the call return false and write the message of
				// Session.Book's exception to standard error instead of throwing.
				Assert.False(adapter.UpdGLAllocBatches("NOBOOK", "RENT"));
				Assert.Contains("Book NOBOOK does not exist.", screen.Err.ToString());
			}
		}
	}
}
