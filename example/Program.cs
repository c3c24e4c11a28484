// The host's part, and no more: a session on the data file, the plug-in's launch, the launch
// options that the arguments name, and the form it starts.
//   Host.exe <data file> [declaration <uid> <code> | agent <agentID> <schedNum> <taskNum>
//                        | process <company> <systemCode> <processID> <taskNum>]
using System;
using System.Collections;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        Ice.Lib.App.Launch launch = new Ice.Lib.App.Launch { Session = new Ice.Core.Session(args[0]) };
        LaunchFormOptions options = null;
        switch (args.Length > 1 ? args[1] : "")
        {
            case "declaration":
                options = new LaunchFormOptions { ValueIn = new Hashtable { ["DeclarationUID"] = int.Parse(args[2]), ["DeclarationCode"] = args[3] } };
                break;
            case "agent":
                options = new ReportArgs { agentID = args[2], angetSchedNum = long.Parse(args[3]), agentTaskNum = int.Parse(args[4]) };
                break;
            case "process":
                options = new ProcessArgs { processCompany = args[2], processSystemCode = args[3], processID = args[4], taskNum = int.Parse(args[5]) };
                break;
        }
        Application.Run(launch.StartForm(options));
    }
}
