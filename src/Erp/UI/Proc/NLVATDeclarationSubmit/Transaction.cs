/*
 * Runs the parameter screen of a procedure. On load it creates an adapter, binds the adapter's
 * parameter table to the "ProcParam" view, attaches column handlers, fetches fresh parameters and
 * registers row rules. The base-class hooks for running, submitting to an agent, reading task
 * definitions, saving tasks and clearing data each forward straight to that adapter. The column
 * handlers keep the row consistent: a new DeclarationUID must be accepted by the adapter, and
 * clearing the schedule also clears the recurring flag. TransactionLoad must run first, because
 * every other member uses the adapter it creates.
 */
namespace Erp.UI.Proc.NLVATDeclarationSubmit
{
    public class Transaction : Ice.Lib.Framework.EpiProcedureTrans
    {
        private Erp.Adapters.NLVATDeclarationSubmitAdapter adapter;

        /// <summary>
        /// The only argument to the constructor is the raw object.
        /// </summary>
        public Transaction(object Sender) : base(Sender)
        {
        }

        /// <summary>
        /// The adapter is created before loadEpiDataView because the view is bound to the adapter's
        /// ProcData table. Row rules are added last, once the view exists and holds the fresh
        /// parameter row.
        /// </summary>
        public override void TransactionLoad()
        {
            // Initialize adapter
            adapter = new Erp.Adapters.NLVATDeclarationSubmitAdapter(this);

            // Invoke a notify pre initialization of table defaults
            PreTransactionLoad(this);

            // Load the data view
            loadEpiDataView(ReportParmsView, "ProcParam", adapter.ProcData.NLVATDeclarationSubmitParam, false);

            // Add logic to the BO connections...
            adapter.BOConnect();

            adapter.ProcData.NLVATDeclarationSubmitParam.ColumnChanging += new System.Data.DataColumnChangeEventHandler(ProcParam_ColumnChanging);
            adapter.ProcData.NLVATDeclarationSubmitParam.ColumnChanged += new System.Data.DataColumnChangeEventHandler(ProcParam_ColumnChanged);

            // Grab new parameters - fresh each time transaction is used
            GetNewParameters();
            setupRowRules();
        }

        private void setupRowRules()
        {
            // While Correction is false, the control bound to ProcParam.EshCorrection is hidden.
            Ice.Lib.ExtendedProps.RowRule correctionChangedRule = new Ice.Lib.ExtendedProps.RowRule("Correction", Ice.Lib.ExtendedProps.RuleCondition.Equals, false);
            correctionChangedRule.AddAction(Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "ProcParam.EshCorrection", Ice.Lib.ExtendedProps.SettingStyle.Invisible));
            ReportParmsView.AddRowRule(correctionChangedRule);

            // While AgentSchedNum is 0, meaning no schedule is chosen, the recurring checkbox is
            // disabled. ProcParam_ColumnChanged also forces RecurringTask to false in that case,
            // so a hidden true value cannot remain.
            Ice.Lib.ExtendedProps.RowRule agentScheduleChangedRule = new Ice.Lib.ExtendedProps.RowRule("AgentSchedNum", Ice.Lib.ExtendedProps.RuleCondition.Equals, 0);
            agentScheduleChangedRule.AddAction(Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "ProcParam.RecurringTask", Ice.Lib.ExtendedProps.SettingStyle.Disabled));
            ReportParmsView.AddRowRule(agentScheduleChangedRule);
        }

        protected override void OnButtonClick(string EpiBinding)
        {
            // Only the Submit button is handled here. Any other binding is ignored.
            switch (EpiBinding)
            {
                case "ProcParam.Submit":
                    RunDirect("Submit");
                    break;
            }
        }

        public string ReportID
        {
            get
            {
                // With no current row the property returns an empty string rather than indexing
                // the view.
                if (ReportParmsView.HasRow && ReportParmsView.Row > -1)
                    return (string) ReportParmsView.dataView[ReportParmsView.Row]["ReportID"];

                return string.Empty;
            }
        }

        /// <summary>
        /// Get the DeclarationUID value on the current data view row.
        /// </summary>
        public int DeclarationUID
        {
            get
            {
                if (ReportParmsView.HasRow && ReportParmsView.Row > -1)
                    return (int)ReportParmsView.dataView[ReportParmsView.Row]["DeclarationUID"];

                // -1 signals that there is no current row.
                return -1;
            }
        }

        /// <summary>
        /// Get the Correction value on the current data view row.
        /// </summary>
        public bool Correction
        {
            get
            {
                if (!ReportParmsView.HasRow || ReportParmsView.Row <= -1)
                    return false;

                return (bool)ReportParmsView.dataView[ReportParmsView.Row]["Correction"];
            }
        }

        protected override string adapterGetTokenList(string tokenDataType)
        {
            return adapter.GetTokenList(tokenDataType);
        }

        protected override void adapterRunDirect()
        {
            adapter.RunDirect();
        }

        protected override void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        }

        protected override void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
        }

        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Removing a newly built delegate still detaches the handler, because
                    // delegates compare equal by target and method. If removal throws, for example
                    // when TransactionLoad never ran and adapter is null, a message ending in this
                    // transaction's Name is shown and disposal continues.
                    adapter.ProcData.NLVATDeclarationSubmitParam.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(ProcParam_ColumnChanging);
                    adapter.ProcData.NLVATDeclarationSubmitParam.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(ProcParam_ColumnChanged);
                }
                catch
                {
                    Ice.Lib.EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + Name);
                }
            }

            base.Dispose(disposing);
        }

        protected override void adapterClearDataSets()
        {
            try
            {
                adapter.clearData();
            }
            catch (System.Exception exception)
            {
                Ice.Lib.ExceptionBox.Show(exception);
            }
        }

        protected override bool adapterGetNewParameters()
        {
            return adapter.GetNewParameters();
        }

        private void ProcParam_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            switch (e.Column.ColumnName)
            {
                case "DeclarationUID":
                {
                    // Throwing inside ColumnChanging cancels the assignment, so a DeclarationUID
                    // that the adapter rejects never reaches the row. Notify then refreshes the
                    // bound controls.
                    if (!adapter.OnChangeDeclarationUID(System.Convert.ToInt32(e.ProposedValue)))
                    {
                        throw new Ice.Lib.Framework.UIException();
                    }

                    ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
                    break;
                }
            }
        }

        void ProcParam_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs ea)
        {
            // EndEdit commits the pending edit before the new value is acted on.
            ea.Row.EndEdit();
            switch(ea.Column.ColumnName)
            {
                case "AgentSchedNum":
                    if(System.Convert.ToInt64(ea.ProposedValue) == 0)
                    {
                        // For example, choosing schedule 0 sets RecurringTask to false. This
                        // raises ColumnChanged again for RecurringTask, which the switch ignores.
                        ea.Row["RecurringTask"] = false;
                    }
                    ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
                    break;
            }
        }

        protected override void adapterGetParamTaskDef()
        {
            adapter.GetParamTaskDef();
        }

        protected override void adapterSaveProcessTask()
        {
            adapter.SaveProcessTask();
        }

        /// <summary>
        /// Assigning DeclarationUID raises ProcParam_ColumnChanging, so the adapter validates the
        /// id here. If it rejects the id, the UIException reaches the caller and NotifyAll is
        /// skipped. On success, NotifyAll with Initialize refreshes every control bound to the
        /// view.
        /// </summary>
        internal void setDeclarationData(int declarationID)
        {
            ReportParmsView.dataView[ReportParmsView.Row].Row.BeginEdit();
            ReportParmsView.dataView[ReportParmsView.Row]["DeclarationUID"] = declarationID;
            ReportParmsView.dataView[ReportParmsView.Row].Row.EndEdit();

            NotifyAll(NotifyType.Initialize, ReportParmsView);
        }
    }
}
