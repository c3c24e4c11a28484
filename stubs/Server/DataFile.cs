// Replaces the application server's database (not to be had here): the XML data file named by
// the session, read at each call and written after each change.
using System;
using System.Data;

namespace Erp.Proxy.Proc
{
    internal static class DataFile
    {
        private static readonly (string table, string columns)[] schema =
        {
            ("SysAgentSched", "AgentID AgentSchedNum:Int32 SchedDesc"),
            ("NLVATDeclaration", "DeclarationUID:Int32 TaxReportID Correction:Boolean Submitted:Boolean"),
            ("SysAgentTask", "AgentID AgentSchedNum:Int64 AgentTaskNum:Int32 ProcessName RecurringTask:Boolean Params"),
            ("ProcessTask", "ProcessID TaskNum:Int32 ProcessName Params"),
            ("Token", "DataType Name"),
        };

        public static DataSet Read(Ice.Core.Session session)
        {
            DataSet data = new DataSet("ServerData");
            foreach ((string table, string columns) in schema)
            {
                DataTable dataTable = data.Tables.Add(table);
                foreach (string column in columns.Split(' '))
                {
                    string[] nameAndType = column.Split(':');
                    dataTable.Columns.Add(nameAndType[0], Type.GetType("System." + (nameAndType.Length > 1 ? nameAndType[1] : "String")));
                }
            }
            data.ReadXml(session.AppServer, XmlReadMode.IgnoreSchema);
            return data;
        }

        public static void Write(Ice.Core.Session session, DataSet data)
        {
            data.WriteXml(session.AppServer);
        }
    }
}
