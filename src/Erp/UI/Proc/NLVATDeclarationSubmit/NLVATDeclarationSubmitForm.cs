/*
 * Hosts a framework process screen. The cast transaction is the shared state that every toolbar,
 * grid and lifecycle override works through. On load, the launch options decide how parameters
 * arrive: an agent schedule task, a process task definition, or a Hashtable carrying a declaration
 * id. SetDisplay binds the schedule combo to the transaction's schedules. The toolbar's Generate,
 * Clear and Delete actions are forwarded to the transaction, and the print, preview, new and
 * delete buttons are hidden when the form loads.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

#pragma warning disable 1591

namespace Erp.UI.Proc.NLVATDeclarationSubmit
{
    public class NLVATDeclarationSubmitForm : Ice.Lib.Framework.EpiBaseForm
    {
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet;
        private MainPanel mainPanel1;
        private Transaction trans;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _NLVATDeclarationSubmitFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _NLVATDeclarationSubmitFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _NLVATDeclarationSubmitFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _NLVATDeclarationSubmitFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _NLVATDeclarationSubmitFormAutoHideControl;

        /// <summary>
        /// Builds only the controls; unlike the EpiTransaction constructor it passes no transaction
        /// to the base and leaves trans and retrieverSet unset.
        /// </summary>
        public NLVATDeclarationSubmitForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public NLVATDeclarationSubmitForm(Ice.Lib.Framework.EpiTransaction iTrans) : base(iTrans)
        {
		    // Must run first, because the status panel keyed "sbpStatus" and the toolbars manager
		    // used below are created here.
		    InitializeComponent();

            //Getting object that we will be using regularly
            this.trans = (Transaction)iTrans;
            
            //Setup our Form to Status Panel
            this.trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];
            this.SetupToolbarImages(baseToolbarsManager);

            //Setup the retriever sequencer that will make sure are retrievals happen in the order we want them to.
            this.retrieverSet = new Ice.Lib.Framework.EpiRetrievalSequencer(this.trans);
        }


        /// <summary>
        /// The ReportArgs test is a separate if, while the ProcessArgs and Hashtable tests form one
        /// if/else-if chain, so the Hashtable branch is still tried after ReportArgs parameters are
        /// fetched.
        /// </summary>
        protected override void OnFormLoaded()
        {
            //In order to be optimized for web, we must parse the LaunchFormOpts to get the inputted arguments.
            if ((this.LaunchFormOpts != null) && (this.LaunchFormOpts is Ice.UI.FormFunctions.ReportArgs))
            {
                Ice.UI.FormFunctions.ReportArgs reportArgs = (Ice.UI.FormFunctions.ReportArgs)this.LaunchFormOpts;
                this.trans.GetParamsFromAgent(reportArgs.agentID, reportArgs.angetSchedNum, reportArgs.agentTaskNum);
            }
            if ((this.LaunchFormOpts != null) && (this.LaunchFormOpts is Ice.UI.FormFunctions.ProcessArgs))
            {
                Ice.UI.FormFunctions.ProcessArgs processArgs = (Ice.UI.FormFunctions.ProcessArgs)this.LaunchFormOpts;
                this.trans.GetParamTaskDef(processArgs.processCompany, processArgs.processSystemCode, processArgs.processID, processArgs.taskNum);
            } 
            else if ((this.LaunchFormOpts != null) && (this.LaunchFormOpts.ValueIn != null) && this.LaunchFormOpts.ValueIn is System.Collections.Hashtable)
            {
                // A missing key yields null from the Hashtable, and Convert.ToInt32 turns null
                // into 0, so an absent DeclarationUID loads declaration 0 rather than throwing.
                System.Collections.Hashtable launchParams = (System.Collections.Hashtable)this.LaunchFormOpts.ValueIn;
                this.trans.setDeclarationData(Convert.ToInt32(launchParams["DeclarationUID"]));
                // Correction is read only after setDeclarationData has run for the launched
                // declaration; a missing DeclarationCode gives an empty caption.
                if (this.trans.Correction)
                {
                    this.mainPanel1.detailPanel1.eshCorrection.EnabledCaption = Convert.ToString(launchParams["DeclarationCode"]);
                }
            }
            // Called last, so the base load logic sees parameters already filled by the branches
            // above.
            base.OnFormLoaded();
        }
        
        #region "Windows Form Designer generated code"

        /// <summary>
        /// Unhooks the Load handler added in InitializeComponent; a failure there shows a localized
        /// message with the form name instead of aborting disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
					//  Attempts to de-register event handlers.
					this.Load -= new System.EventHandler(this.ReportForm_Load);
                }
                catch
                {
                    Ice.Lib.EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + Name);
                }

				if (components != null)
				{
					components.Dispose();
				}
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Later code looks items up by the keys given here: "sbpStatus" in the constructor, the
        /// four tools hidden in ReportForm_Load, and "GenerateTool" in OnClickMiscTool.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NLVATDeclarationSubmitForm));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"));
            this.mainPanel1 = new Erp.UI.Proc.NLVATDeclarationSubmit.MainPanel();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._NLVATDeclarationSubmitFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel1
            // 
            this.mainPanel1.AutoScroll = true;
            this.mainPanel1.EpiGuid = "1dff11bc-3024-4d17-acfc-b7af287e274b";
            this.mainPanel1.EpiSelectedSheet = null;
            this.mainPanel1.Location = new System.Drawing.Point(0, 18);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(536, 113);
            this.mainPanel1.TabIndex = 41;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location = new System.Drawing.Point(0, 179);
            this.baseStatusBar.Name = "baseStatusBar";
            ultraStatusPanel1.Key = "sbpStatus";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
            ultraStatusPanel2.Key = "sbpCompany";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
            ultraStatusPanel3.Key = "sbpDate";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
            ultraStatusPanel4.Key = "sbpTime";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.baseStatusBar.Size = new System.Drawing.Size(536, 20);
            this.baseStatusBar.TabIndex = 0;
            // 
            // _NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Left
            // 
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 48);
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Left.Name = "_NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Left";
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 131);
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool6,
            popupMenuTool7});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            ultraToolbar2.FloatingSize = new System.Drawing.Size(210, 22);
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool6.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8});
            ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
            ultraToolbar3.DockedColumn = 1;
            ultraToolbar3.DockedRow = 1;
            ultraToolbar3.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
            popupMenuTool8.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool8.SharedPropsInternal, "popupMenuTool8.SharedPropsInternal");
            popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14});
            ((Infragistics.Shared.SubObjectBase)(popupMenuTool8)).ForceApplyResources = "SharedPropsInternal";
            popupMenuTool9.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool9.SharedPropsInternal, "popupMenuTool9.SharedPropsInternal");
            buttonTool15.InstanceProps.IsFirstInGroup = true;
            popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15,
            buttonTool16,
            buttonTool17});
            ((Infragistics.Shared.SubObjectBase)(popupMenuTool9)).ForceApplyResources = "SharedPropsInternal";
            popupMenuTool10.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool10.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
            popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool18});
            ((Infragistics.Shared.SubObjectBase)(popupMenuTool10)).ForceApplyResources = "SharedPropsInternal";
            appearance1.Image = 0;
            buttonTool19.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = 0;
            buttonTool19.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            resources.ApplyResources(buttonTool19.SharedPropsInternal, "buttonTool19.SharedPropsInternal");
            ((Infragistics.Shared.SubObjectBase)(buttonTool19)).ForceApplyResources = "SharedPropsInternal";
            appearance3.Image = 2;
            buttonTool20.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = 2;
            buttonTool20.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            resources.ApplyResources(buttonTool20.SharedPropsInternal, "buttonTool20.SharedPropsInternal");
            ((Infragistics.Shared.SubObjectBase)(buttonTool20)).ForceApplyResources = "SharedPropsInternal";
            appearance5.Image = 3;
            buttonTool21.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = 3;
            buttonTool21.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            resources.ApplyResources(buttonTool21.SharedPropsInternal, "buttonTool21.SharedPropsInternal");
            buttonTool21.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            ((Infragistics.Shared.SubObjectBase)(buttonTool21)).ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool22.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
            ((Infragistics.Shared.SubObjectBase)(buttonTool22)).ForceApplyResources = "SharedPropsInternal";
            appearance7.Image = 4;
            buttonTool23.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = 4;
            buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            resources.ApplyResources(buttonTool23.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
            buttonTool23.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            ((Infragistics.Shared.SubObjectBase)(buttonTool23)).ForceApplyResources = "SharedPropsInternal";
            appearance9.Image = 5;
            buttonTool24.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = 5;
            buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            resources.ApplyResources(buttonTool24.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            buttonTool24.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            ((Infragistics.Shared.SubObjectBase)(buttonTool24)).ForceApplyResources = "SharedPropsInternal";
            appearance11.Image = 6;
            buttonTool25.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = 6;
            buttonTool25.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            resources.ApplyResources(buttonTool25.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
            buttonTool25.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            ((Infragistics.Shared.SubObjectBase)(buttonTool25)).ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool26.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
            ((Infragistics.Shared.SubObjectBase)(buttonTool26)).ForceApplyResources = "SharedPropsInternal";
            appearance13.Image = 8;
            buttonTool27.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = 8;
            buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            resources.ApplyResources(buttonTool27.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
            ((Infragistics.Shared.SubObjectBase)(buttonTool27)).ForceApplyResources = "SharedPropsInternal";
            appearance15.Image = 7;
            buttonTool28.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = 7;
            buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            resources.ApplyResources(buttonTool28.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
            buttonTool28.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            ((Infragistics.Shared.SubObjectBase)(buttonTool28)).ForceApplyResources = "SharedPropsInternal";
            popupMenuTool11.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool11.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33});
            ((Infragistics.Shared.SubObjectBase)(popupMenuTool11)).ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool34.SharedPropsInternal, "buttonTool34.SharedPropsInternal");
            ((Infragistics.Shared.SubObjectBase)(buttonTool34)).ForceApplyResources = "SharedPropsInternal";
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            resources.ApplyResources(stateButtonTool2.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
            ((Infragistics.Shared.SubObjectBase)(stateButtonTool2)).ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool35.SharedPropsInternal, "buttonTool35.SharedPropsInternal");
            ((Infragistics.Shared.SubObjectBase)(buttonTool35)).ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool36.SharedPropsInternal, "buttonTool36.SharedPropsInternal");
            ((Infragistics.Shared.SubObjectBase)(buttonTool36)).ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool37.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
            ((Infragistics.Shared.SubObjectBase)(buttonTool37)).ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool38.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
            ((Infragistics.Shared.SubObjectBase)(buttonTool38)).ForceApplyResources = "SharedPropsInternal";
            appearance17.Image = ((object)(resources.GetObject("appearance17.Image")));
            buttonTool39.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            buttonTool39.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            resources.ApplyResources(buttonTool40.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
            ((Infragistics.Shared.SubObjectBase)(buttonTool40)).ForceApplyResources = "SharedPropsInternal";
            popupMenuTool12.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            resources.ApplyResources(controlContainerTool1.SharedPropsInternal, "controlContainerTool1.SharedPropsInternal");
            ((Infragistics.Shared.SubObjectBase)(controlContainerTool1)).ForceApplyResources = "SharedPropsInternal";
            popupMenuTool13.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool13.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
            popupMenuTool13.SharedPropsInternal.Visible = false;
            ((Infragistics.Shared.SubObjectBase)(popupMenuTool13)).ForceApplyResources = "SharedPropsInternal";
            popupMenuTool14.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool14.SharedPropsInternal, "popupMenuTool14.SharedPropsInternal");
            popupMenuTool14.SharedPropsInternal.Visible = false;
            ((Infragistics.Shared.SubObjectBase)(popupMenuTool14)).ForceApplyResources = "SharedPropsInternal";
            popupMenuTool15.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool15.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
            popupMenuTool15.SharedPropsInternal.Visible = false;
            ((Infragistics.Shared.SubObjectBase)(popupMenuTool15)).ForceApplyResources = "SharedPropsInternal";
            popupMenuTool16.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupMenuTool16.SharedPropsInternal.Visible = false;
            resources.ApplyResources(buttonTool41.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
            buttonTool41.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            ((Infragistics.Shared.SubObjectBase)(buttonTool41)).ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool42.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
            ((Infragistics.Shared.SubObjectBase)(buttonTool42)).ForceApplyResources = "SharedPropsInternal";
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool8,
            popupMenuTool9,
            popupMenuTool10,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            popupMenuTool11,
            buttonTool34,
            stateButtonTool2,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            buttonTool40,
            popupMenuTool12,
            controlContainerTool1,
            popupMenuTool13,
            popupMenuTool14,
            popupMenuTool15,
            popupMenuTool16,
            buttonTool41,
            buttonTool42});
            // 
            // _NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Right
            // 
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(536, 48);
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Right.Name = "_NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Right";
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 131);
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Top
            // 
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Top.Name = "_NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Top";
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(536, 48);
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Bottom
            // 
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 179);
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Bottom.Name = "_NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Bottom";
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(536, 0);
            this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            // 
            // baseDockManager
            // 
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a662f961-2922-4afd-996c-7688cf68a06f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"), -1);
            dockableControlPane1.Control = this.mainPanel1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(360, 136, 624, 328);
            dockableControlPane1.Size = new System.Drawing.Size(536, 364);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(536, 131);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(536, 429);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.AlignWithControlDockArea;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _NLVATDeclarationSubmitFormUnpinnedTabAreaLeft
            // 
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 48);
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaLeft.Name = "_NLVATDeclarationSubmitFormUnpinnedTabAreaLeft";
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 131);
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _NLVATDeclarationSubmitFormUnpinnedTabAreaRight
            // 
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(536, 48);
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaRight.Name = "_NLVATDeclarationSubmitFormUnpinnedTabAreaRight";
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 131);
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _NLVATDeclarationSubmitFormUnpinnedTabAreaTop
            // 
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 48);
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaTop.Name = "_NLVATDeclarationSubmitFormUnpinnedTabAreaTop";
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(536, 0);
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _NLVATDeclarationSubmitFormUnpinnedTabAreaBottom
            // 
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 179);
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaBottom.Name = "_NLVATDeclarationSubmitFormUnpinnedTabAreaBottom";
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(536, 0);
            this._NLVATDeclarationSubmitFormUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _NLVATDeclarationSubmitFormAutoHideControl
            // 
            this._NLVATDeclarationSubmitFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._NLVATDeclarationSubmitFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._NLVATDeclarationSubmitFormAutoHideControl.Name = "_NLVATDeclarationSubmitFormAutoHideControl";
            this._NLVATDeclarationSubmitFormAutoHideControl.Owner = this.baseDockManager;
            this._NLVATDeclarationSubmitFormAutoHideControl.TabIndex = 10;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 48);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(536, 131);
            this.windowDockingArea1.TabIndex = 31;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.mainPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(536, 131);
            this.dockableWindow3.TabIndex = 36;
            // 
            // NLVATDeclarationSubmitForm
            // 
            this.ClientSize = new System.Drawing.Size(536, 199);
            this.Controls.Add(this._NLVATDeclarationSubmitFormAutoHideControl);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._NLVATDeclarationSubmitFormUnpinnedTabAreaTop);
            this.Controls.Add(this._NLVATDeclarationSubmitFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._NLVATDeclarationSubmitFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._NLVATDeclarationSubmitFormUnpinnedTabAreaRight);
            this.Controls.Add(this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.Controls.Add(this._NLVATDeclarationSubmitForm_Toolbars_Dock_Area_Top);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "NLVATDeclarationSubmitForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.ReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        [STAThread]
        public static void Main()
        {
        }

        #region "Toolbars"
        /// <summary>
        /// Neither New override calls the base, so New clicks do nothing on this form.
        /// </summary>
        protected override void OnClickNew(string newButtonText)
        {
        }

        protected override void OnClickNew()
        {
        }

        /// <summary>
        /// Cancels the grid's own insert and has the transaction create the record for the grid's
        /// binding instead; a grid with an empty binding adds nothing.
        /// </summary>
        private void beforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {
            e.Cancel = true;

            trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.KeepRows);

            string bindingName = ((Ice.Lib.Framework.EpiUltraGrid)sender).EpiBinding;
            if (bindingName.Length > 0)
                trans.GetNewRecord(bindingName);

        }

        /// <summary>
        /// The grid's own delete is cancelled so the row is removed only through the transaction.
        /// </summary>
        private void grid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.Cancel = true;
            trans.Delete();
        }

        private void grid_AfterRowsDeleted(object sender, System.EventArgs e)
        {
            // Notifies the view with its current row and column so bound controls refresh after a
            // delete.
            this.trans.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.trans.ReportParmsView.Row, this.trans.ReportParmsView.Column));
        }
		
        /// <summary>
        /// Escape routes to the same Undo that the toolbar Undo button calls.
        /// </summary>
        private void grid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
				this.Undo();
        }

		private void Undo()
		{
		}

        protected override void OnClickUndo()
        {
            Undo();
        }

        /// <summary>
        /// Does not call the base, so Save clicks have no effect here.
        /// </summary>
        protected override void OnClickSave()
        {
        }
		
		/// <summary>
		/// Errors from the delete are shown in an exception box rather than propagated to the
		/// toolbar.
		/// </summary>
		protected override void OnClickDelete()
		{
			try
			{
                this.trans.Delete();
            }
			catch (System.Exception exception)
			{
				Ice.Lib.ExceptionBox.Show(exception);
			}
		}

		/// <summary>
		/// Asks the search to fill a new dataset; any error while setting this is ignored, and the
		/// base search is not called.
		/// </summary>
		protected override void OnClickSearch(Ice.Lib.Searches.SearchOptions options)
		{
			try
			{
				options.DataSetMode = Ice.Lib.Searches.DataSetMode.NewDataSet;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Clear reloads default parameters from the transaction; errors are shown, not thrown.
		/// </summary>
		protected override void OnClickClear()
		{
			try
			{
                this.trans.GetNewParameters();
			}
			catch (System.Exception exception)
			{
				Ice.Lib.ExceptionBox.Show(exception);
			}
		}
        #endregion

        #region "Other Public Methods"
        private void SetupCombos()
        {
            // The combo is bound first and the view notified afterwards, so the combo can show the
            // value of the current row.
            this.FillScheduleCombo(this.mainPanel1.detailPanel1.cboSchedule);
            this.trans.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.trans.ReportParmsView.Row, this.trans.ReportParmsView.Column));
        }

        private void FillScheduleCombo(Ice.Lib.Framework.EpiUltraCombo cboSchedule)
        {
            cboSchedule.DataSource = this.trans.Schedules;
            // Shows the schedule description but stores AgentSchedNum as the value, and typed
            // input is matched against SchedDesc only.
            cboSchedule.DisplayMember = "SchedDesc";
            cboSchedule.ValueMember = "AgentSchedNum";

            //Setup a column filter - Tells combo what columns to look at when user keys in table
            cboSchedule.SetColumnFilter(new string[] { "SchedDesc" });
        }


        protected override void SetDisplay()
        {
            // The base runs first; the combo is rebound on every SetDisplay call.
            base.SetDisplay();
            SetupCombos();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The row is reset before the base closing logic runs, so it happens even when the
            // close is then cancelled.
            trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.ResetRow); //Reset current row to clean up Form Cache

            try
            {
                base.OnClosing(e);
            }
            catch (Ice.Common.BusinessObjectException)
            {
                // A business object error raised while closing keeps the form open instead of
                // surfacing the exception.
                e.Cancel = true;
            }
        }

        private void ReportForm_Load(object sender, System.EventArgs e)
        {
            // The report toolbar is adjusted first, then the four tools are hidden by key, so
            // these settings take effect after that adjustment.
            Ice.Lib.Report.EpiReportFunctions.AdjustReportToolBar(this.baseToolbarsManager);

            this.baseToolbarsManager.Tools["PrintTool"].SharedProps.Visible = false;
            this.baseToolbarsManager.Tools["PrintPreviewTool"].SharedProps.Visible = false;
            this.baseToolbarsManager.Tools["NewTool"].SharedProps.Visible = false;
            this.baseToolbarsManager.Tools["DeleteTool"].SharedProps.Visible = false;
        }

        protected override void OnClickMiscTool(string ToolKey)
        {
            // Keys not listed here fall through untouched, and the base handler runs afterwards
            // for every key, including the two handled here.
            switch (ToolKey)
            {
                case "GenerateTool":
                    this.trans.RunDirect("Generate");
                    break;
                case "ProcessTool":
                    this.trans.SaveProcessTask();
                    break;
            }
            base.OnClickMiscTool(ToolKey);
        }
        #endregion


    }
}
