// Stand-in for the host client's framework (not to be had here): the launch and its options.
namespace Ice.Lib.Framework
{
    public interface ILaunch
    {
        object Session { get; }
    }

    public class LaunchFormOptions
    {
        public object ValueIn { get; set; }
    }

    public class Win2WebArgs
    {
    }

    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        /// <summary>Set by the host before the form is started.</summary>
        public object Session { get; set; }

        protected abstract void InitializeLaunch();

        public EpiBaseForm StartForm(LaunchFormOptions options)
        {
            InitializeLaunch();
            lTrans.TransactionLoad();
            lForm.LaunchFormOpts = options;
            return lForm;
        }
    }
}

namespace Ice.UI.FormFunctions
{
    public class ReportArgs : Ice.Lib.Framework.LaunchFormOptions
    {
        public string agentID;
        public long angetSchedNum;
        public int agentTaskNum;
    }

    public class ProcessArgs : Ice.Lib.Framework.LaunchFormOptions
    {
        public string processCompany;
        public string processSystemCode;
        public string processID;
        public int taskNum;
    }
}
