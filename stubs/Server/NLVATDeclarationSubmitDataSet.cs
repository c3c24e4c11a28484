// Replaces the application server's NLVATDeclarationSubmit service (not to be had here): the
// typed parameter dataset and the service contract.
using System;
using System.Data;

namespace Erp.Proc
{
    public class NLVATDeclarationSubmitDataSet : DataSet
    {
        public NLVATDeclarationSubmitDataSet()
        {
            DataSetName = "NLVATDeclarationSubmitDataSet";
            Tables.Add(new NLVATDeclarationSubmitParamDataTable());
        }

        public NLVATDeclarationSubmitParamDataTable NLVATDeclarationSubmitParam => (NLVATDeclarationSubmitParamDataTable)Tables["NLVATDeclarationSubmitParam"];
    }

    public class NLVATDeclarationSubmitParamDataTable : DataTable
    {
        public NLVATDeclarationSubmitParamDataTable() : base("NLVATDeclarationSubmitParam")
        {
            Column("DeclarationUID", typeof(int), 0);
            Column("TaxReportID", typeof(string), "");
            Column("Correction", typeof(bool), false);
            Column("ReportID", typeof(string), "");
            Column("AgentSchedNum", typeof(int), 0);
            Column("RecurringTask", typeof(bool), false);
            Column("ProcessID", typeof(string), "");
            Column("ProcessTaskNum", typeof(int), 0);
        }

        public int Count => Rows.Count;

        private void Column(string name, Type type, object defaultValue)
        {
            Columns.Add(name, type).DefaultValue = defaultValue;
        }
    }
}

namespace Erp.Contracts
{
    public interface NLVATDeclarationSubmitSvcContract
    {
        Erp.Proc.NLVATDeclarationSubmitDataSet GetNewParameters();
        Erp.Proc.NLVATDeclarationSubmitDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        string GetTokenList(string tokenDataType);
        void RunDirect(Erp.Proc.NLVATDeclarationSubmitDataSet ds);
        void SubmitToAgent(Erp.Proc.NLVATDeclarationSubmitDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processName);
        void SaveProcessTask(string processName, Erp.Proc.NLVATDeclarationSubmitDataSet ds);
        void GetParamTaskDef(Erp.Proc.NLVATDeclarationSubmitDataSet ds);
        void OnChangeDeclarationUID(int proposedDeclarationUID, Erp.Proc.NLVATDeclarationSubmitDataSet ds);
    }
}
