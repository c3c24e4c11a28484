// Stand-in for the host client's framework (not to be had here): the base form (binding its
// controls at Load and routing the toolbar's clicks), the report toolbar's tools and the search
// options.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction transaction;

        public EpiBaseForm() { }

        public EpiBaseForm(EpiTransaction trans)
        {
            transaction = trans;
        }

        public string EpiGuid { get; set; }
        public LaunchFormOptions LaunchFormOpts { get; internal set; }

        /// <summary>Runs form code: a UIException has been shown already, any other is shown here.</summary>
        internal static void Guard(Action action)
        {
            try
            {
                action();
            }
            catch (UIException)
            {
            }
            catch (Exception exception)
            {
                ExceptionBox.Show(exception);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            Guard(() => { BindControls(Controls); SetDisplay(); });
            Guard(() => base.OnLoad(e));
            Guard(OnFormLoaded);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            transaction?.Dispose(true);
        }

        private void BindControls(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                string[] binding = (control as IEpiBound)?.EpiBinding?.Split('.');
                if (binding?.Length == 2)
                    transaction.View(binding[0])?.Bind(control, ((IEpiBound)control).EpiBinding, binding[1], ((IEpiBound)control).BoundProperty);
                BindControls(control.Controls);
            }
        }

        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            manager.ToolClick += (sender, e) => Guard(() =>
            {
                switch (e.Tool.Key)
                {
                    case "NewTool": OnClickNew(); break;
                    case "SaveTool": OnClickSave(); break;
                    case "DeleteTool": OnClickDelete(); break;
                    case "UndoTool": OnClickUndo(); break;
                    case "ClearTool": OnClickClear(); break;
                    case "PrimarySearchTool": OnClickSearch(new Ice.Lib.Searches.SearchOptions()); break;
                    case "ExitTool": Close(); break;
                    default: OnClickMiscTool(e.Tool.Key); break;
                }
            });
        }

        protected virtual void SetDisplay() { }
        protected virtual void OnFormLoaded() { }
        protected virtual void OnClickNew(string newButtonText) { }
        protected virtual void OnClickNew() { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickClear() { }
        protected virtual void OnClickSearch(Ice.Lib.Searches.SearchOptions options) { }

        protected virtual void OnClickMiscTool(string ToolKey)
        {
            if (ToolKey == "SubmitToAgentTool")
                ((EpiProcedureTrans)transaction).SubmitToAgent();
        }
    }
}

namespace Ice.Lib.Report
{
    public static class EpiReportFunctions
    {
        /// <summary>Adds the procedure tools that a process form handles, on the File menu and the Standard toolbar.</summary>
        public static void AdjustReportToolBar(UltraToolbarsManager manager)
        {
            foreach ((string key, string caption) in new[] { ("ClearTool", "&Clear"), ("SubmitToAgentTool", "Submit to &Agent"), ("ProcessTool", "&Process Set") })
            {
                ButtonTool tool = new ButtonTool(key);
                tool.SharedProps.Caption = caption;
                manager.Tools.Add(tool);
                ((PopupMenuTool)manager.Tools["FileMenu"]).Tools.Add(new ButtonTool(key));
                manager.Toolbars["Standard Tools"].NonInheritedTools.Add(new ButtonTool(key));
            }
        }
    }
}

namespace Ice.Lib.Searches
{
    public enum DataSetMode { RowsDataSet, NewDataSet }

    public class SearchOptions
    {
        public DataSetMode DataSetMode { get; set; }
    }
}
