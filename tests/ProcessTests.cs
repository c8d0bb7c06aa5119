/*
 * Checks the screen's tool actions against the sample company: deleting batches, generating and
 * submitting allocation runs, launching the edit list, keeping user defaults, and reopening from
 * stored process and agent tasks. WithBatches puts each screen into the same December state with
 * RENT and IT loaded, and Runs picks the run lines that a run writes to the standard output Screen
 * captures. Task tests pass the first screen's Session into a second Screen, because stored
 * parameters live in that Session's Stored dictionary and task numbers come from its counter; a
 * fresh Session would hold none of them.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace Tests
{
	public class ProcessTests
	{
		private static readonly DateTime Dec14 = new DateTime(2026, 12, 14), Dec1 = new DateTime(2026, 12, 1), Dec31 = new DateTime(2026, 12, 31);

		/// <summary>
		/// Asserting the starting batches here makes a later failure point at the action under test
		/// rather than at loading.
		/// </summary>
		private static Screen WithBatches(Screen screen)
		{
			screen.Dates(Dec14, Dec1, Dec31);
			Assert.Equal(new[] { "RENT", "IT" }, screen.Batches);
			return screen;
		}

		private static void SelectBatch(Screen screen, int index)
		{
			screen.ShowTabOf("grdBatches");
			DataGridView grid = screen.Find<DataGridView>("grdBatches");
			// The current cell picks the row that DeleteTool and the Delete key act on.
			grid.CurrentCell = grid.Rows[index].Cells["BatchID"];
		}

		private static string[] Runs(Screen screen)
		{
			// Trim removes the carriage return a Windows line break leaves behind after splitting
			// on the newline.
			return screen.Out.ToString().Split('\n').Where(l => l.StartsWith("Allocation run:")).Select(l => l.Trim()).ToArray();
		}

		[Fact]
		public void DeleteToolAndDeleteKeyRemoveTheCurrentBatch()
		{
			using (Screen screen = WithBatches(new Screen()))
			{
				SelectBatch(screen, 0);
				screen.Click("DeleteTool");
				Assert.Equal(new[] { "IT" }, screen.Batches);
				// IT still remains, so the summary keeps saying batches are selected.
				Assert.Equal("Batches selected", screen.Find<TextBox>("txtSummary").Text);

				SelectBatch(screen, 0);
				DataGridView grid = screen.Find<DataGridView>("grdBatches");
				// No window manager runs under Xvfb to route a typed key, so the grid gets the key event itself.
				typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(Keys.Delete) });
				Assert.Empty(screen.Batches);
				// Deleting from an empty grid must write nothing to standard error.
				screen.Click("DeleteTool");
				Assert.Equal("", screen.Err.ToString());
			}
		}

		[Fact]
		public void GenerateRunsEveryBatchOfTheGridNow()
		{
			using (Screen screen = WithBatches(new Screen()))
			{
				screen.Find<CheckBox>("chkSimulation").Checked = true;
				// Generate joins the grid's batch IDs with a tilde into BatchList and runs each
				// batch at once, one line per batch carrying book, apply date, fiscal year and
				// period and the simulation flag.
				screen.Click("GenerateTool");
				Assert.Equal("RENT~IT", screen.Params["BatchList"]);
				Assert.Equal(new[] {
					"Allocation run: batch RENT, book MAIN, apply date " + Dec14.ToShortDateString() + ", fiscal 2026/12, simulation True",
					"Allocation run: batch IT, book MAIN, apply date " + Dec14.ToShortDateString() + ", fiscal 2026/12, simulation True" }, Runs(screen));
			}
		}

		[Fact]
		public void SubmitRunsNowOrHandsTheProcessToTheAgentOnAnotherSchedule()
		{
			using (Screen screen = WithBatches(new Screen()))
			{
				// With the default schedule, submitting runs both batches at once, giving two run
				// lines.
				screen.Click("SubmitTool");
				Assert.Equal(2, Runs(screen).Length);
				screen.Find<ComboBox>("cboSchedule").SelectedIndex = 2;
				// The schedule number is stored as a long, not an int.
				Assert.Equal(2L, screen.Params["AgentSchedNum"]);
				SelectBatch(screen, 1);
				screen.Click("DeleteTool");
				screen.Click("SubmitTool");
				Assert.Equal("RENT", screen.Params["BatchList"]);
				// On schedule 2 the submit adds no run line; the process goes to the agent with
				// task 1, the first number this Session hands out.
				Assert.Equal(2, Runs(screen).Length);
				Assert.Contains("Submitted Erp.UIProc.RunGLAllocations to the agent: schedule 2, task 1", screen.Out.ToString());
				Assert.Equal(1, screen.Params["AgentTaskNum"]);
			}
		}

		[Fact]
		public void AllocationEditListOpensWithTheParametersUnlessOneIsMalformed()
		{
			using (Screen screen = WithBatches(new Screen()))
			{
				// The edit list opens modally with a Hashtable of eleven values built from the
				// parameters; only some are checked here.
				screen.Click("AllocEditTool");
				Assert.Equal("Erp.UIRpt.AllocEdit", ProcessCaller.LastFormName);
				Assert.True(ProcessCaller.LastOptions.IsModal);
				Hashtable values = (Hashtable)ProcessCaller.LastOptions.ValueIn;
				Assert.Equal(11, values.Count);
				Assert.Equal("RENT~IT", values["BatchList"]);
				Assert.Equal(false, values["Simulation"]);
				Assert.Equal("MAIN", values["BookID"]);
				Assert.Equal("MAINCAL", values["FiscalCalendarID"]);
				Assert.Equal(2026, values["FiscalYear"]);
				Assert.Equal(12, values["FiscalPeriod"]);
				Assert.Equal(Dec14, values["ApplyDate"]);
				Assert.Equal(Dec31, values["EndDate"]);
				Assert.Contains("Launch Erp.UIRpt.AllocEdit", screen.Out.ToString());
				Assert.Equal("", screen.Trans.StatusPanel.Text);

				screen.Type("numFiscalYear", "");
				// Emptying the fiscal year makes the parameters malformed; counting Launch lines
				// before and after the click proves nothing was launched while an error was
				// written.
				int launches = Regex.Matches(screen.Out.ToString(), "Launch ").Count;
				screen.Click("AllocEditTool");
				Assert.NotEqual("", screen.Err.ToString());
				Assert.Equal(launches, Regex.Matches(screen.Out.ToString(), "Launch ").Count);
			}
		}

		[Fact]
		public void DefaultsAreSavedFetchedClearedAndRemoved()
		{
			// No batches are loaded because defaults concern only the parameter fields.
			using (Screen screen = new Screen())
			{
				CheckBox simulation = screen.Find<CheckBox>("chkSimulation");
				simulation.Checked = true;
				screen.Click("DefSaveTool");
				simulation.Checked = false;
				screen.Click("DefGetTool");
				Assert.True(simulation.Checked);
				simulation.Checked = false;
				// Clear restores the saved defaults rather than blanks, so simulation comes back
				// checked.
				screen.Click("ClearTool");
				Assert.True(simulation.Checked);
				screen.Click("DefRemoveTool");
				simulation.Checked = false;
				// With the defaults removed, fetching gives simulation unchecked and today's apply
				// date.
				screen.Click("DefGetTool");
				Assert.False(simulation.Checked);
				Assert.Equal(DateTime.Today.ToShortDateString(), screen.Find<TextBox>("dteApplyDate").Text);
			}
		}

		[Fact]
		public void AProcessSetTaskRestoresTheParametersAndTheBatchGrid()
		{
			using (Screen screen = WithBatches(new Screen()))
			{
				screen.Find<CheckBox>("chkSimulation").Checked = true;
				// ProcessTool stores the parameters under a process ID and a new task number,
				// which the second Screen is opened with.
				screen.Click("ProcessTool");
				Assert.Equal("Erp.UIProc.RunGLAllocations", screen.Params["ProcessID"]);
				int taskNum = (int)screen.Params["ProcessTaskNum"];

				ProcessArgs args = new ProcessArgs { processID = "Erp.UIProc.RunGLAllocations", taskNum = taskNum };
				using (Screen task = new Screen(args, screen.Session))
				{
					Assert.Equal(new[] { "RENT", "IT" }, task.Batches);
					Assert.True(task.Find<CheckBox>("chkSimulation").Checked);
					Assert.Equal(Dec31.ToShortDateString(), task.Find<TextBox>("dteEndDate").Text);
					Assert.Equal("Batches selected", task.Find<TextBox>("txtSummary").Text);
				}
				// Task 99 was never stored, so the error names the key joined from the kind, the
				// process ID and the task number with bars.
				using (Screen unknown = new Screen(new ProcessArgs { processID = "Erp.UIProc.RunGLAllocations", taskNum = 99 }, screen.Session))
					Assert.Contains("No saved parameters for process|Erp.UIProc.RunGLAllocations|99.", unknown.Err.ToString());
			}
		}

		[Fact]
		public void AnAgentTaskOpensWithItsParameters()
		{
			using (Screen screen = WithBatches(new Screen()))
			{
				screen.Find<CheckBox>("chkSimulation").Checked = true;
				// Index 1 is the Nightly schedule, which the reopened screen must show.
				screen.Find<ComboBox>("cboSchedule").SelectedIndex = 1;
				screen.Click("SubmitTool");

				// The key in the error below joins agent ID, schedule and task number with bars;
				// the empty agent ID gives the double bar.
				ReportArgs args = new ReportArgs { agentID = "", angetSchedNum = 1, agentTaskNum = (int)screen.Params["AgentTaskNum"] };
				using (Screen task = new Screen(args, screen.Session))
				{
					Assert.True(task.Find<CheckBox>("chkSimulation").Checked);
					Assert.Equal("Nightly", task.Find<ComboBox>("cboSchedule").Text);
					Assert.Equal("RENT~IT", task.Params["BatchList"]);
					Assert.Equal(Dec14.ToShortDateString(), task.Find<TextBox>("dteApplyDate").Text);
				}
				using (Screen unknown = new Screen(new ReportArgs { agentID = "", angetSchedNum = 1, agentTaskNum = 99 }, screen.Session))
					Assert.Contains("No saved parameters for agent||1|99.", unknown.Err.ToString());
			}
		}

		[Fact]
		public void ClosingSetsTheCloseEventAndReleasesTheHandlers()
		{
			using (Screen screen = WithBatches(new Screen()))
			{
				screen.Click("ExitTool");
				Assert.Equal(TransactionEvent.Close, screen.Trans.CurrentEvent);
				Assert.True(screen.Form.IsDisposed);
				// After closing, writing BookID straight into the row must not reload the grid,
				// showing the handlers no longer react.
				screen.Params.Row["BookID"] = "REPORT";
				Assert.Equal(new[] { "RENT", "IT" }, screen.Batches);
			}
		}

		[Fact]
		public void TheTokenListOfADataTypeComesFromTheServer()
		{
			using (Screen screen = new Screen())
			{
				// A data type's tokens come back separated by semicolons, and a type with none
				// gives an empty string.
				Assert.Equal("Today;Yesterday;FirstOfMonth;LastOfMonth", screen.Trans.GetTokenList("Date"));
				Assert.Equal("", screen.Trans.GetTokenList("Number"));
			}
		}
	}
}
