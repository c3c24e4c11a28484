/*
 * Starts the screen the way the host does and gives tests access to it. The constructor writes
 * Data to a new temp file and sends standard error into Errors. Open launches a form through a
 * Launch subclass whose Session points at that file. Find, Tools, Click and Param then reach
 * controls, toolbar items and the parameter row. Dispose disposes every form opened, restores
 * standard error and deletes the file. Test parallelization is off for the assembly because
 * Console.SetError affects the whole process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.Proc.NLVATDeclarationSubmit;
using Ice.Lib.Framework;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Starts the screen as the host does: a Launch with a Session on a data file the test writes.</summary>
    public sealed class Screen : IDisposable
    {
        /// <summary>
        /// Open reads Trans right after StartForm, casting the launch's lTrans to the screen's
        /// Transaction.
        /// </summary>
        private class TestLaunch : Ice.Lib.App.Launch
        {
            public Transaction Trans => (Transaction)lTrans;
        }

        /// <summary>
        /// The root name matches the ServerData dataset the data file is read into. The agent
        /// task's Params is escaped XML, so the task holds the parameter dataset as one string;
        /// columns missing from it take their defaults when parsed.
        /// </summary>
        public const string Data = @"<ServerData>
  <SysAgentSched><AgentID>AgentA</AgentID><AgentSchedNum>0</AgentSchedNum><SchedDesc>Now</SchedDesc></SysAgentSched>
  <SysAgentSched><AgentID>AgentB</AgentID><AgentSchedNum>3</AgentSchedNum><SchedDesc>Weekly</SchedDesc></SysAgentSched>
  <NLVATDeclaration><DeclarationUID>7</DeclarationUID><TaxReportID>T-7</TaxReportID><Correction>false</Correction><Submitted>false</Submitted></NLVATDeclaration>
  <NLVATDeclaration><DeclarationUID>8</DeclarationUID><TaxReportID>T-8</TaxReportID><Correction>true</Correction><Submitted>false</Submitted></NLVATDeclaration>
  <SysAgentTask><AgentID>AgentB</AgentID><AgentSchedNum>3</AgentSchedNum><AgentTaskNum>1</AgentTaskNum><ProcessName>Erp.UIProc.NLVATDeclarationSubmit</ProcessName><RecurringTask>true</RecurringTask>
    <Params>&lt;NLVATDeclarationSubmitDataSet&gt;&lt;NLVATDeclarationSubmitParam&gt;&lt;TaxReportID&gt;FROM-AGENT&lt;/TaxReportID&gt;&lt;AgentSchedNum&gt;3&lt;/AgentSchedNum&gt;&lt;RecurringTask&gt;true&lt;/RecurringTask&gt;&lt;/NLVATDeclarationSubmitParam&gt;&lt;/NLVATDeclarationSubmitDataSet&gt;</Params></SysAgentTask>
  <Token><DataType>date</DataType><Name>Today</Name></Token>
  <Token><DataType>number</DataType><Name>One</Name></Token>
  <Token><DataType>date</DataType><Name>Yesterday</Name></Token>
</ServerData>";

        /// <summary>
        /// Field initializers run before the constructor's redirection, so this is the writer
        /// Dispose must restore.
        /// </summary>
        private readonly TextWriter standardError = Console.Error;
        /// <summary>
        /// Open can run more than once on a Screen, and each form it starts is kept here for
        /// Dispose.
        /// </summary>
        private readonly List<Form> forms = new List<Form>();
        /// <summary>
        /// GetTempFileName creates an empty file with a unique name; the constructor overwrites it
        /// with Data.
        /// </summary>
        public readonly string DataFile = Path.GetTempFileName();
        public readonly StringWriter Errors = new StringWriter();

        public Screen()
        {
            File.WriteAllText(DataFile, Data);
            Console.SetError(Errors);
        }

        /// <summary>
        /// Each read makes a new Session on the same file, so launches and adapters all see the
        /// same data.
        /// </summary>
        public Ice.Core.Session Session => new Ice.Core.Session(DataFile);
        public Form Form { get; private set; }
        public Transaction Trans { get; private set; }

        /// <summary>Starts the form and loads it, shown or not: a message shows as a box only while a form is visible.</summary>
        public Screen Open(LaunchFormOptions options = null, bool show = false)
        {
            TestLaunch launch = new TestLaunch { Session = Session };
            // Null options give a plain launch.
            Form = launch.StartForm(options);
            Trans = launch.Trans;
            forms.Add(Form);
            if (show)
                Form.Show();
            else
            {
                // What showing does first, without the form becoming visible.
                CreateHandles(Form);
                // OnLoad is protected, so it is called by reflection to run the Load handlers
                // without showing the form.
                typeof(Form).GetMethod("OnLoad", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { EventArgs.Empty });
            }
            // Runs any messages queued during start-up before the test acts.
            Application.DoEvents();
            return this;
        }

        private static void CreateHandles(Control control)
        {
            // Reading Handle forces the handle to be created. The recursion reaches controls
            // nested in containers.
            _ = control.Handle;
            foreach (Control child in control.Controls)
                CreateHandles(child);
        }

        /// <summary>
        /// Searches all descendants; Single throws unless exactly one control has that name.
        /// </summary>
        public T Find<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

        /// <summary>
        /// Lists each item followed by its drop-down items, recursively, so menu entries at any
        /// depth are reached.
        /// </summary>
        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) =>
            items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripMenuItem m ? Items(m.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

        public IEnumerable<ToolStripItem> Tools(string strip) => Items(Find<ToolStrip>(strip).Items);

        /// <summary>
        /// Standard Tools is searched before MainMenu, so a key on both clicks the toolbar item.
        /// First throws when no item has the key.
        /// </summary>
        public void Click(string toolKey) => Tools("Standard Tools").Concat(Tools("MainMenu")).First(i => i.Name == toolKey).PerformClick();

        /// <summary>
        /// Reads row 0 of the transaction's parameter view; it throws if the view has no rows.
        /// </summary>
        public object Param(string column) => Trans.ReportParmsView.dataView[0][column];

        public void Dispose()
        {
            // Every form started by Open is disposed, not only the last one.
            foreach (Form form in forms)
                form.Dispose();
            Console.SetError(standardError);
            File.Delete(DataFile);
        }
    }
}
