/*
 * Drives the NL VAT declaration submit screen through the Screen helper. Each test opens a form
 * with launch options: none, a declaration hashtable, agent-task arguments or process-set
 * arguments. It then acts on controls or toolbar tools and checks the controls, the transaction's
 * parameter row, the text written to standard error and the XML data file. Every Screen starts its
 * file from Screen.Data, so the expected values rest on that data: declaration 7 (T-7, no
 * correction), declaration 8 (T-8, a correction), AgentB's schedule 3 with agent task 1, and two
 * date tokens. A refusal is checked as text in Screen.Errors.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Erp.Adapters;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;
using Xunit;

namespace Tests
{
    /// <summary>A test for each thing the screen does, started as the host starts it, then the error paths that these rest on.</summary>
    public class NLVATDeclarationSubmitTests
    {
        /// <summary>
        /// Puts DeclarationUID and DeclarationCode in the ValueIn hashtable the screen reads at
        /// launch; the tests expect the code as the text of the correction shape.
        /// </summary>
        private static LaunchFormOptions Declaration(int uid, string code) =>
            new LaunchFormOptions { ValueIn = new Hashtable { ["DeclarationUID"] = uid, ["DeclarationCode"] = code } };

        /// <summary>
        /// Reloads the data file from disk on each call, so it sees the last write. Values are
        /// compared as strings ("7", "2"). It gives null when no element of that table matches and
        /// throws when more than one does.
        /// </summary>
        private static XElement Row(Screen screen, string table, string column, string value) =>
            XDocument.Load(screen.DataFile).Root.Elements(table).SingleOrDefault(e => (string)e.Element(column) == value);

        [Fact]
        public void OpenTheScreen()
        {
            using (Screen screen = new Screen().Open(show: true))
            {
                Assert.Equal("NL VAT Declaration Submit", screen.Form.Text);
                // Only Available items count, in strip order, so hidden tools are left out of the
                // comparison.
                Assert.Equal(new[] { "&File", "&Edit", "&Tools", "&Help" }, screen.Find<ToolStrip>("MainMenu").Items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Text));
                Assert.Equal(new[] { "&Generate", "Cu&t", "&Copy", "&Paste", "&Clear", "Submit to &Agent", "&Process Set" },
                    screen.Find<ToolStrip>("Standard Tools").Items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Text));
                // Tools also walks drop-down items, so the print, preview, new and delete tools
                // must be hidden at every menu depth.
                Assert.DoesNotContain(screen.Tools("MainMenu"), i => i.Available && new[] { "PrintTool", "PrintPreviewTool", "NewTool", "DeleteTool" }.Contains(i.Name));
                Assert.Equal("", screen.Find<TextBox>("txtTaxReportID").Text);
                ComboBox schedule = screen.Find<EpiUltraCombo>("cboSchedule");
                // The two entries match the SchedDesc of the two SysAgentSched rows in Data, Now
                // for schedule 0 and Weekly for schedule 3.
                Assert.Equal(new[] { "Now", "Weekly" }, schedule.Items.Cast<object>().Select(schedule.GetItemText));
                Assert.Equal(0, ((EpiUltraCombo)schedule).Value);
                CheckBox recurring = screen.Find<CheckBox>("chkRecurring");
                // With schedule 0 (Now) chosen, recurring must be both unchecked and disabled.
                Assert.False(recurring.Checked || recurring.Enabled);
                Assert.False(screen.Find<EpiShape>("eshCorrection").Visible);
                // Nothing may reach standard error while the form opens and shows.
                Assert.Equal("", screen.Errors.ToString());
            }
        }

        [Fact]
        public void OpenForADeclaration()
        {
            // Each Screen writes its own copy of Data, so the two forms do not share a file.
            using (Screen correction = new Screen().Open(Declaration(8, "C-2"), show: true))
            using (Screen original = new Screen().Open(Declaration(7, "O-1"), show: true))
            {
                // T-8 is declaration 8's TaxReportID in Data, copied into the parameter row once
                // the launch sets DeclarationUID.
                Assert.Equal("T-8", correction.Find<TextBox>("txtTaxReportID").Text);
                // Only declaration 8 has Correction true, so only this screen shows the shape,
                // with the DeclarationCode passed in as its text.
                Assert.True(correction.Find<EpiShape>("eshCorrection").Visible);
                Assert.Equal("C-2", correction.Find<EpiShape>("eshCorrection").Text);
                Assert.Equal("T-7", original.Find<TextBox>("txtTaxReportID").Text);
                Assert.False(original.Find<EpiShape>("eshCorrection").Visible);
            }
        }

        [Fact]
        public void AnUnknownDeclarationIsRefusedAndTheScreenOpensWithNone()
        {
            // Data has no declaration 99, so the lookup refuses it.
            using (Screen screen = new Screen().Open(Declaration(99, "X")))
            {
                Assert.Contains("Declaration 99 does not exist.", screen.Errors.ToString());
                // After the refusal the screen is left with no declaration (UID 0) and an empty
                // tax report ID.
                Assert.Equal(0, screen.Trans.DeclarationUID);
                Assert.Equal("", screen.Find<TextBox>("txtTaxReportID").Text);
            }
        }

        [Fact]
        public void GenerateSubmitsTheDeclarationWithTheTaxReportIDOnTheScreen()
        {
            using (Screen screen = new Screen().Open(Declaration(7, "O-1")))
            {
                // The edited text must reach the parameter row, because the run writes that row's
                // TaxReportID over T-7 in the file.
                screen.Find<TextBox>("txtTaxReportID").Text = "EDITED";
                screen.Click("GenerateTool");
                XElement declaration = Row(screen, "NLVATDeclaration", "DeclarationUID", "7");
                Assert.Equal("EDITED", (string)declaration.Element("TaxReportID"));
                Assert.True((bool)declaration.Element("Submitted"));
                // The status bar's first panel reports the tool that ran.
                Assert.Equal("Generate done.", screen.Find<StatusStrip>("baseStatusBar").Items[0].Text);
                Assert.Equal("", screen.Errors.ToString());
            }
            using (Screen screen = new Screen().Open(Declaration(8, "C-2")))
            {
                // The host's call for a button bound to ProcParam.Submit.
                screen.Trans.GetType().GetMethod("OnButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen.Trans, new object[] { "ProcParam.Submit" });
                // The button path submits declaration 8 just as Generate submitted 7.
                Assert.True((bool)Row(screen, "NLVATDeclaration", "DeclarationUID", "8").Element("Submitted"));
                Assert.Equal("Submit done.", screen.Find<StatusStrip>("baseStatusBar").Items[0].Text);
            }
        }

        [Fact]
        public void GenerateWithNoDeclarationIsRefusedAndChangesNothing()
        {
            using (Screen screen = new Screen().Open())
            {
                // With no declaration the UID is 0, and Data has no declaration 0.
                screen.Click("GenerateTool");
                Assert.Contains("Declaration 0 does not exist.", screen.Errors.ToString());
                // The file text still equals Data exactly, so the refused run wrote nothing.
                Assert.Equal(Screen.Data, File.ReadAllText(screen.DataFile));
            }
        }

        [Fact]
        public void AScheduleEnablesRecurringAndNowClearsAndDisablesIt()
        {
            using (Screen screen = new Screen().Open())
            {
                EpiUltraCombo schedule = screen.Find<EpiUltraCombo>("cboSchedule");
                CheckBox recurring = screen.Find<CheckBox>("chkRecurring");
                // 3 is AgentB's Weekly schedule number in Data.
                schedule.Value = 3;
                Assert.True(recurring.Enabled);
                recurring.Checked = true;
                // Param reads row 0 of the transaction's parameter view, so this shows the
                // checkbox feeds RecurringTask.
                Assert.Equal(true, screen.Param("RecurringTask"));
                schedule.Value = 0;
                // Going back to Now (0) unchecks and disables recurring, and the row returns to
                // false.
                Assert.False(recurring.Checked || recurring.Enabled);
                Assert.Equal(false, screen.Param("RecurringTask"));
            }
        }

        [Fact]
        public void SubmitToAgentAddsATaskForTheAgentOfTheChosenSchedule()
        {
            using (Screen screen = new Screen().Open(Declaration(7, "O-1")))
            {
                // Schedule 3 belongs to AgentB, so the task goes to that agent.
                screen.Find<EpiUltraCombo>("cboSchedule").Value = 3;
                screen.Find<CheckBox>("chkRecurring").Checked = true;
                screen.Click("SubmitToAgentTool");
                // AgentB already has task 1 in Data, so the new task is expected as number 2, the
                // next free number for that agent.
                XElement task = Row(screen, "SysAgentTask", "AgentTaskNum", "2");
                Assert.Equal("AgentB", (string)task.Element("AgentID"));
                Assert.Equal(3, (int)task.Element("AgentSchedNum"));
                // The process name stored with the task is the screen's own.
                Assert.Equal("Erp.UIProc.NLVATDeclarationSubmit", (string)task.Element("ProcessName"));
                Assert.True((bool)task.Element("RecurringTask"));
                // Params holds the whole parameter dataset as XML, so declaration 7's T-7 appears
                // inside it.
                Assert.Contains("<TaxReportID>T-7</TaxReportID>", (string)task.Element("Params"));
            }
        }

        [Fact]
        public void OpenFromAnAgentTask()
        {
            // The field name angetSchedNum is used as it stands. Task AgentB/3/1 in Data carries
            // TaxReportID FROM-AGENT, AgentSchedNum 3 and RecurringTask true, which the screen
            // must show.
            using (Screen screen = new Screen().Open(new ReportArgs { agentID = "AgentB", angetSchedNum = 3, agentTaskNum = 1 }))
            {
                Assert.Equal("FROM-AGENT", screen.Find<TextBox>("txtTaxReportID").Text);
                Assert.Equal(3, screen.Find<EpiUltraCombo>("cboSchedule").Value);
                Assert.True(screen.Find<CheckBox>("chkRecurring").Checked);

                // Loaded with no parameter row yet, the agent's parameters are taken as they are.
                NLVATDeclarationSubmitAdapter adapter = new NLVATDeclarationSubmitAdapter(screen.Trans);
                adapter.BOConnect();
                adapter.GetParamsFromAgent("AgentB", 3, 1);
                // Row 0 comes straight from the task's stored Params XML.
                Assert.Equal("FROM-AGENT", adapter.ProcData.NLVATDeclarationSubmitParam.Rows[0]["TaxReportID"]);
            }
            // AgentB has no task 5, so opening the screen for it gives the not-found refusal.
            using (Screen unknown = new Screen().Open(new ReportArgs { agentID = "AgentB", angetSchedNum = 3, agentTaskNum = 5 }))
                Assert.Contains("Agent task AgentB/3/5 does not exist.", unknown.Errors.ToString());
        }

        [Fact]
        public void ProcessSetSavesTheTaskAndReopensIt()
        {
            // taskNum 0 asks for a new task in process set SET1.
            using (Screen screen = new Screen().Open(new ProcessArgs { processCompany = "C1", processSystemCode = "ERP", processID = "SET1", taskNum = 0 }))
            {
                screen.Find<TextBox>("txtTaxReportID").Text = "IN-SET";
                // The first click numbers the task 1, since SET1 has no tasks yet. The second
                // click finds that same row and rewrites it, so the file must still hold exactly
                // one ProcessTask.
                screen.Click("ProcessTool");
                screen.Click("ProcessTool");
                Assert.Equal(1, screen.Param("ProcessTaskNum"));
                Assert.Single(XDocument.Load(screen.DataFile).Root.Elements("ProcessTask"));
                Assert.Equal("1", (string)Row(screen, "ProcessTask", "ProcessID", "SET1").Element("TaskNum"));

                // Reopening with taskNum 1 loads the saved parameters back into the row (all but
                // DeclarationUID), so IN-SET returns. The second form is kept by the Screen and
                // disposed with the first.
                screen.Open(new ProcessArgs { processCompany = "C1", processSystemCode = "ERP", processID = "SET1", taskNum = 1 });
                Assert.Equal("IN-SET", screen.Find<TextBox>("txtTaxReportID").Text);
                Assert.Equal("", screen.Errors.ToString());
            }
        }

        [Fact]
        public void ProcessSetOnAPlainLaunchIsRefused()
        {
            using (Screen screen = new Screen().Open())
            {
                // A plain launch has an empty ProcessID, so saving is refused before the file is
                // read.
                screen.Click("ProcessTool");
                Assert.Contains("No process set", screen.Errors.ToString());
                // No task was written for the refused save.
                Assert.Null(Row(screen, "ProcessTask", "TaskNum", "1"));
            }
        }

        [Fact]
        public void ClearGetsFreshParameters()
        {
            using (Screen screen = new Screen().Open(Declaration(7, "O-1")))
            {
                screen.Click("ClearTool");
                Assert.Equal("", screen.Find<TextBox>("txtTaxReportID").Text);
                // Clear also drops the declaration, leaving UID 0.
                Assert.Equal(0, screen.Trans.DeclarationUID);
            }
        }

        [Fact]
        public void ExitClosesTheFormAndDetachesTheTransaction()
        {
            using (Screen screen = new Screen().Open(show: true))
            {
                screen.Click("ExitTool");
                // Lets the queued close run before IsDisposed is checked.
                Application.DoEvents();
                Assert.True(screen.Form.IsDisposed);
                // The transaction's parameter row still exists after the form is gone.
                var row = screen.Trans.ReportParmsView.dataView[0].Row;
                row["RecurringTask"] = true;
                // With the form attached, schedule 0 would clear RecurringTask (see the schedule
                // test). Here the value stays true, and no error is written, so nothing is still
                // bound to the row.
                row["AgentSchedNum"] = 0;
                Assert.Equal(true, row["RecurringTask"]);
                Assert.Equal("", screen.Errors.ToString());
            }
        }

        [Fact]
        public void TheAdapterConnectsOnlyForALaunchAndListsTokens()
        {
            using (Screen screen = new Screen())
            {
                // An adapter whose sender is not a transaction is refused with the invalidSender
                // text.
                Exception refused = Assert.Throws<ApplicationException>(() => new NLVATDeclarationSubmitAdapter(new object()).BOConnect());
                Assert.Equal(EpiString.GetString("invalidSender"), refused.Message);

                // A Transaction made directly on a Launch carrying the session is enough to
                // connect.
                NLVATDeclarationSubmitAdapter adapter = new NLVATDeclarationSubmitAdapter(new Erp.UI.Proc.NLVATDeclarationSubmit.Transaction(new Ice.Lib.App.Launch { Session = screen.Session }));
                Assert.True(adapter.BOConnect());
                // Names of Token rows with DataType date, joined by ~ in file order; the number
                // token One is left out.
                Assert.Equal("Today~Yesterday", adapter.GetTokenList("date"));
            }
        }
    }
}
