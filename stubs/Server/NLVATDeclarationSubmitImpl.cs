// Replaces the application server's NLVATDeclarationSubmit service (not to be had here). It works
// on the dataset it is handed, in place, and on the data file named by the session; a refusal is
// a BusinessObjectException. It never sets DeclarationUID, since OnChangeDeclarationUID runs inside
// that column's ColumnChanging.
using System;
using System.Data;
using System.IO;
using System.Linq;
using Epicor.ServiceModel.Channels;
using Erp.Contracts;
using Erp.Proc;
using Ice.Common;
using Ice.Core;

namespace Erp.Proxy.Proc
{
    public class NLVATDeclarationSubmitImpl : ImplBase<NLVATDeclarationSubmitSvcContract>, NLVATDeclarationSubmitSvcContract
    {
        public NLVATDeclarationSubmitImpl(Session session, string uriPath) : base(session, uriPath) { }

        private static DataRow ParamRow(NLVATDeclarationSubmitDataSet ds) => ds.NLVATDeclarationSubmitParam.Rows[0];

        private static DataRow Find(DataTable table, Func<DataRow, bool> match, string refusal)
        {
            return table.Rows.Cast<DataRow>().FirstOrDefault(match) ?? throw new BusinessObjectException(refusal);
        }

        private static int Next(DataTable table, string keyColumn, string key, string numberColumn)
        {
            return table.Rows.Cast<DataRow>().Where(r => (string)r[keyColumn] == key).Select(r => (int)r[numberColumn]).DefaultIfEmpty().Max() + 1;
        }

        private static DataRow Declaration(DataSet data, int declarationUID)
        {
            return Find(data.Tables["NLVATDeclaration"], r => (int)r["DeclarationUID"] == declarationUID, "Declaration " + declarationUID + " does not exist.");
        }

        private static NLVATDeclarationSubmitDataSet Params(object xml)
        {
            NLVATDeclarationSubmitDataSet ds = new NLVATDeclarationSubmitDataSet();
            ds.ReadXml(new StringReader((string)xml), XmlReadMode.IgnoreSchema);
            return ds;
        }

        public NLVATDeclarationSubmitDataSet GetNewParameters()
        {
            NLVATDeclarationSubmitDataSet ds = new NLVATDeclarationSubmitDataSet();
            ds.NLVATDeclarationSubmitParam.Rows.Add();
            return ds;
        }

        public void OnChangeDeclarationUID(int proposedDeclarationUID, NLVATDeclarationSubmitDataSet ds)
        {
            DataRow declaration = Declaration(DataFile.Read(Session), proposedDeclarationUID);
            ParamRow(ds)["TaxReportID"] = declaration["TaxReportID"];
            ParamRow(ds)["Correction"] = declaration["Correction"];
        }

        public void RunDirect(NLVATDeclarationSubmitDataSet ds)
        {
            DataSet data = DataFile.Read(Session);
            DataRow declaration = Declaration(data, (int)ParamRow(ds)["DeclarationUID"]);
            declaration["TaxReportID"] = ParamRow(ds)["TaxReportID"];
            declaration["Submitted"] = true;
            DataFile.Write(Session, data);
        }

        public void SubmitToAgent(NLVATDeclarationSubmitDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processName)
        {
            DataSet data = DataFile.Read(Session);
            DataTable tasks = data.Tables["SysAgentTask"];
            if (agentTaskNum == 0)
                agentTaskNum = Next(tasks, "AgentID", agentID, "AgentTaskNum");
            DataRow task = tasks.Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["AgentID"] == agentID && (int)r["AgentTaskNum"] == agentTaskNum) ?? tasks.Rows.Add();
            task.ItemArray = new object[] { agentID, agentSchedNum, agentTaskNum, processName, ParamRow(ds)["RecurringTask"], ds.GetXml() };
            DataFile.Write(Session, data);
        }

        public NLVATDeclarationSubmitDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            DataRow task = Find(DataFile.Read(Session).Tables["SysAgentTask"],
                r => (string)r["AgentID"] == agentID && (long)r["AgentSchedNum"] == agentSchedNum && (int)r["AgentTaskNum"] == agentTaskNum,
                "Agent task " + agentID + "/" + agentSchedNum + "/" + agentTaskNum + " does not exist.");
            return Params(task["Params"]);
        }

        public void SaveProcessTask(string processName, NLVATDeclarationSubmitDataSet ds)
        {
            DataRow row = ParamRow(ds);
            string processID = (string)row["ProcessID"];
            if (processID == "")
                throw new BusinessObjectException("No process set: the screen was not opened from one.");
            DataSet data = DataFile.Read(Session);
            DataTable tasks = data.Tables["ProcessTask"];
            if ((int)row["ProcessTaskNum"] == 0)
                row["ProcessTaskNum"] = Next(tasks, "ProcessID", processID, "TaskNum");
            int taskNum = (int)row["ProcessTaskNum"];
            DataRow task = tasks.Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["ProcessID"] == processID && (int)r["TaskNum"] == taskNum) ?? tasks.Rows.Add();
            task.ItemArray = new object[] { processID, taskNum, processName, ds.GetXml() };
            DataFile.Write(Session, data);
        }

        public void GetParamTaskDef(NLVATDeclarationSubmitDataSet ds)
        {
            DataRow row = ParamRow(ds);
            int taskNum = (int)row["ProcessTaskNum"];
            if (taskNum == 0)
                return;
            DataRow task = Find(DataFile.Read(Session).Tables["ProcessTask"],
                r => (string)r["ProcessID"] == (string)row["ProcessID"] && (int)r["TaskNum"] == taskNum,
                "Process task " + row["ProcessID"] + "/" + taskNum + " does not exist.");
            DataRow saved = ParamRow(Params(task["Params"]));
            foreach (DataColumn column in ds.NLVATDeclarationSubmitParam.Columns)
                if (column.ColumnName != "DeclarationUID")
                    row[column] = saved[column.ColumnName];
        }

        public string GetTokenList(string tokenDataType)
        {
            return string.Join("~", DataFile.Read(Session).Tables["Token"].Rows.Cast<DataRow>().Where(r => (string)r["DataType"] == tokenDataType).Select(r => (string)r["Name"]));
        }
    }
}
