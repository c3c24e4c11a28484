// Stand-in for the host client's framework (not to be had here): the transaction, the procedure
// transaction that runs a process through its adapter hooks, the data view and its row rules.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.ExtendedProps;

namespace Ice.Lib.Framework
{
    public enum TransactionEvent { KeepRows, ResetRow }
    public enum StatusTypes { Unchanged }

    /// <summary>Thrown where the message has already been shown.</summary>
    public class UIException : Exception
    {
    }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, int column) { }
    }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans) { }
    }

    public class EpiDataView
    {
        public DataView dataView;
        private readonly List<RowRule> rules = new List<RowRule>();
        private readonly List<(Control control, string binding)> controls = new List<(Control, string)>();

        /// <summary>
        /// Row is 0 whenever the view has a row and -1 otherwise, so this stub always works on the
        /// first row, while the host's data view keeps a current row that moves as the user
        /// navigates.
        /// </summary>
        public int Row => dataView != null && dataView.Count > 0 ? 0 : -1;
        public bool HasRow => Row > -1;
        public int Column => 0;

        internal void Load(DataTable table)
        {
            dataView = new DataView(table);
            table.ColumnChanged += (sender, e) => ApplyRules();
        }

        /// <summary>Binds the control's property (none: rules only) two-way to the column.</summary>
        internal void Bind(Control control, string binding, string column, string property)
        {
            controls.Add((control, binding));
            if (property == null)
                return;
            Binding dataBinding = control.DataBindings.Add(property, dataView, column, true, DataSourceUpdateMode.OnPropertyChanged);
            dataBinding.BindingComplete += (sender, e) =>
            {
                if (e.Exception != null && !(e.Exception is UIException))
                    ExceptionBox.Show(e.Exception);
            };
        }

        public void Notify(EpiNotifyArgs args)
        {
            foreach ((Control control, string binding) in controls)
                foreach (Binding dataBinding in control.DataBindings)
                    dataBinding.ReadValue();
            ApplyRules();
        }

        public void AddRowRule(RowRule rule)
        {
            rules.Add(rule);
        }

        private void ApplyRules()
        {
            foreach (RowRule rule in rules)
            {
                bool match = HasRow && Equals(dataView[Row].Row[rule.Column], Convert.ChangeType(rule.Value, dataView.Table.Columns[rule.Column].DataType));
                foreach (RuleAction action in rule.Actions)
                    foreach ((Control control, string binding) in controls.Where(c => c.binding == action.Binding))
                    {
                        if (action.Style == SettingStyle.Invisible)
                            control.Visible = !match;
                        else
                            control.Enabled = !match;
                    }
            }
        }
    }

    public class EpiTransaction : ILaunch
    {
        private readonly object sender;
        private readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();

        public EpiTransaction(object sender)
        {
            this.sender = sender;
        }

        public enum NotifyType { Initialize }

        public object Session => (sender as ILaunch)?.Session;
        public string Name => GetType().FullName;
        public Infragistics.Win.UltraWinStatusBar.UltraStatusPanel StatusPanel { get; set; }

        internal EpiDataView View(string name) => views.TryGetValue(name, out EpiDataView view) ? view : null;

        public virtual void TransactionLoad()
        {
        }

        /// <summary>The host's hook before the tables get their defaults; the stand-in has none.</summary>
        public void PreTransactionLoad(object sender)
        {
        }

        public void loadEpiDataView(EpiDataView view, string name, DataTable table, bool keepRows)
        {
            view.Load(table);
            views[name] = view;
        }

        public void NotifyAll(NotifyType type, EpiDataView view)
        {
            view.Notify(new EpiNotifyArgs(this, view.Row, view.Column));
        }

        /// <summary>The host's form cache acts on the event; the stand-in has no cache.</summary>
        public void SetCurrentEvent(TransactionEvent transactionEvent)
        {
        }

        public void GetNewRecord(string viewName)
        {
            DataTable table = views[viewName].dataView.Table;
            table.Rows.Add(table.NewRow());
        }

        /// <summary>Deletes the current row of the view registered last.</summary>
        public void Delete()
        {
            EpiDataView view = views.Values.Last();
            if (view.HasRow)
                view.dataView[view.Row].Delete();
        }

        /// <summary>The host calls this for a button with an EpiBinding.</summary>
        protected virtual void OnButtonClick(string EpiBinding)
        {
        }

        public virtual void Dispose(bool disposing)
        {
        }
    }

    public abstract class EpiProcedureTrans : EpiTransaction
    {
        protected EpiProcedureTrans(object sender) : base(sender) { }

        public EpiDataView ReportParmsView { get; } = new EpiDataView();

        /// <summary>The server's agent schedules: AgentID, AgentSchedNum, SchedDesc.</summary>
        public DataTable Schedules => Erp.Proxy.Proc.DataFile.Read((Ice.Core.Session)Session).Tables["SysAgentSched"];

        private DataRow ParamRow => ReportParmsView.dataView[ReportParmsView.Row].Row;

        protected abstract string adapterGetTokenList(string tokenDataType);
        protected abstract void adapterRunDirect();
        protected abstract void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterClearDataSets();
        protected abstract bool adapterGetNewParameters();
        protected abstract void adapterGetParamTaskDef();
        protected abstract void adapterSaveProcessTask();

        public void GetNewParameters()
        {
            adapterClearDataSets();
            adapterGetNewParameters();
            NotifyAll(NotifyType.Initialize, ReportParmsView);
        }

        public void RunDirect(string runName)
        {
            adapterRunDirect();
            NotifyAll(NotifyType.Initialize, ReportParmsView);
            StatusPanel.Text = runName + " done.";
        }

        /// <summary>Submits the parameters as a new task (0) of the chosen schedule's agent.</summary>
        public void SubmitToAgent()
        {
            long schedNum = Convert.ToInt64(ParamRow["AgentSchedNum"]);
            string agentID = Schedules.Rows.Cast<DataRow>().Where(r => Convert.ToInt64(r["AgentSchedNum"]) == schedNum).Select(r => (string)r["AgentID"]).FirstOrDefault();
            adapterSubmitToAgent(agentID, schedNum, 0);
            NotifyAll(NotifyType.Initialize, ReportParmsView);
            StatusPanel.Text = "Submitted to agent " + agentID + ".";
        }

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            NotifyAll(NotifyType.Initialize, ReportParmsView);
        }

        public void GetParamTaskDef(string company, string systemCode, string processID, int taskNum)
        {
            ParamRow["ProcessID"] = processID;
            ParamRow["ProcessTaskNum"] = taskNum;
            adapterGetParamTaskDef();
            NotifyAll(NotifyType.Initialize, ReportParmsView);
        }

        public void SaveProcessTask()
        {
            adapterSaveProcessTask();
            NotifyAll(NotifyType.Initialize, ReportParmsView);
            StatusPanel.Text = "Process task " + ParamRow["ProcessTaskNum"] + " saved.";
        }
    }
}

namespace Ice.Lib.ExtendedProps
{
    public enum RuleCondition { Equals }
    public enum SettingStyle { Invisible, Disabled }

    public class RuleAction
    {
        internal string Binding;
        internal SettingStyle Style;

        public static RuleAction AddControlSettings(Ice.Lib.Framework.EpiTransaction trans, string binding, SettingStyle style)
        {
            return new RuleAction { Binding = binding, Style = style };
        }
    }

    /// <summary>While the current row's column equals the value, its actions apply.</summary>
    public class RowRule
    {
        internal readonly string Column;
        internal readonly object Value;
        internal readonly List<RuleAction> Actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            Column = column;
            Value = value;
        }

        public void AddAction(RuleAction action)
        {
            Actions.Add(action);
        }
    }
}
