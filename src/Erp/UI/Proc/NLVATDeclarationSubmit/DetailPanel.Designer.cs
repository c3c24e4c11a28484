namespace Erp.UI.Proc.NLVATDeclarationSubmit
{
    /// <summary>
    /// The Detail panel.
    /// </summary>
    public partial class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DetailPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.grpFlds = new Ice.Lib.Framework.EpiGroupBox();
            this.eshCorrection = new Ice.Lib.Framework.EpiShape();
            this.txtTaxReportID = new Ice.Lib.Framework.EpiTextBox();
            this.lblTaxReportID = new Ice.Lib.Framework.EpiLabel();
            this.grpSched = new Ice.Lib.Framework.EpiGroupBox();
            this.lblRecurring = new Ice.Lib.Framework.EpiLabel();
            this.cboSchedule = new Ice.Lib.Framework.EpiUltraCombo();
            this.chkRecurring = new Ice.Lib.Framework.EpiCheckBox();
            this.lblSchedule = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grpFlds)).BeginInit();
            this.grpFlds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxReportID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSched)).BeginInit();
            this.grpSched.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFlds
            // 
            this.grpFlds.Controls.Add(this.eshCorrection);
            this.grpFlds.Controls.Add(this.txtTaxReportID);
            this.grpFlds.Controls.Add(this.lblTaxReportID);
            this.grpFlds.EpiGuid = "e8da209d-fcf0-4d8b-8735-8ecdf56c7cfe";
            this.grpFlds.Location = new System.Drawing.Point(6, 4);
            this.grpFlds.Name = "grpFlds";
            this.grpFlds.Size = new System.Drawing.Size(522, 42);
            this.grpFlds.TabIndex = 0;
            // 
            // eshCorrection
            // 
            resources.ApplyResources(this.eshCorrection, "eshCorrection");
            this.eshCorrection.DBColumn = "EshCorrection";
            this.eshCorrection.EpiBinding = "ProcParam.EshCorrection";
            this.eshCorrection.EpiGuid = "eb9061e0-ccb4-48f5-840d-5edc38327c82";
            this.eshCorrection.EpiHideControl = true;
            this.eshCorrection.EpiTransaction = null;
            this.eshCorrection.Location = new System.Drawing.Point(284, 10);
            this.eshCorrection.Name = "eshCorrection";
            this.eshCorrection.Size = new System.Drawing.Size(129, 21);
            this.eshCorrection.Status = Ice.Lib.Framework.StatusTypes.Unchanged;
            this.eshCorrection.TabIndex = 4;
            // 
            // txtTaxReportID
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.txtTaxReportID.Appearance = appearance1;
            this.txtTaxReportID.AutoSize = false;
            this.txtTaxReportID.DBColumn = "TaxReportID";
            this.txtTaxReportID.EpiBinding = "ProcParam.TaxReportID";
            this.txtTaxReportID.EpiGuid = "bb10898c-1446-45b8-b5d4-b56877187d96";
            this.txtTaxReportID.EpiLabel = "lblTaxReportID";
            this.txtTaxReportID.Location = new System.Drawing.Point(136, 10);
            this.txtTaxReportID.Name = "txtTaxReportID";
            this.txtTaxReportID.Size = new System.Drawing.Size(113, 21);
            this.txtTaxReportID.TabIndex = 0;
            // 
            // lblTaxReportID
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblTaxReportID.Appearance = appearance2;
            this.lblTaxReportID.EpiGuid = "a91a0a17-613e-4619-8913-7cab5447f4c7";
            this.lblTaxReportID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTaxReportID.Location = new System.Drawing.Point(6, 10);
            this.lblTaxReportID.Name = "lblTaxReportID";
            this.lblTaxReportID.Size = new System.Drawing.Size(124, 20);
            this.lblTaxReportID.TabIndex = 3;
            resources.ApplyResources(this.lblTaxReportID, "lblTaxReportID");
            // 
            // grpSched
            // 
            this.grpSched.Controls.Add(this.lblRecurring);
            this.grpSched.Controls.Add(this.cboSchedule);
            this.grpSched.Controls.Add(this.chkRecurring);
            this.grpSched.Controls.Add(this.lblSchedule);
            this.grpSched.EpiGuid = "362435b4-0518-4bff-998b-67121c204e15";
            this.grpSched.Location = new System.Drawing.Point(6, 52);
            this.grpSched.Name = "grpSched";
            this.grpSched.Size = new System.Drawing.Size(522, 42);
            this.grpSched.TabIndex = 1;
            // 
            // lblRecurring
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblRecurring.Appearance = appearance3;
            this.lblRecurring.EpiGuid = "92adb0f7-2f42-474f-ad95-bdb25758df6e";
            this.lblRecurring.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecurring.Location = new System.Drawing.Point(357, 12);
            this.lblRecurring.Name = "lblRecurring";
            this.lblRecurring.Size = new System.Drawing.Size(97, 16);
            this.lblRecurring.TabIndex = 3;
            resources.ApplyResources(this.lblRecurring, "lblRecurring");
            // 
            // cboSchedule
            // 
            this.cboSchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboSchedule.DBColumn = "AgentSchedNum";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboSchedule.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cboSchedule.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboSchedule.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboSchedule.EpiBinding = "ProcParam.AgentSchedNum";
            this.cboSchedule.EpiGuid = "220d8763-69a8-4def-a1d7-97c7b6eda68c";
            this.cboSchedule.EpiLabel = "lblSchedule";
            this.cboSchedule.Location = new System.Drawing.Point(136, 8);
            this.cboSchedule.Name = "cboSchedule";
            this.cboSchedule.RetrieveOnActivate = false;
            this.cboSchedule.Size = new System.Drawing.Size(184, 22);
            this.cboSchedule.TabIndex = 1;
            // 
            // chkRecurring
            // 
            this.chkRecurring.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkRecurring.DBColumn = "RecurringTask";
            this.chkRecurring.EpiBinding = "ProcParam.RecurringTask";
            this.chkRecurring.EpiGuid = "d9e6f1b1-f581-418a-ab73-15e7fffe25c9";
            this.chkRecurring.EpiLabel = "lblRecurring";
            this.chkRecurring.Location = new System.Drawing.Point(340, 12);
            this.chkRecurring.Name = "chkRecurring";
            this.chkRecurring.Size = new System.Drawing.Size(16, 16);
            this.chkRecurring.TabIndex = 2;
            // 
            // lblSchedule
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.lblSchedule.Appearance = appearance4;
            this.lblSchedule.EpiGuid = "6319797d-ee42-484c-abde-ab3972baddb4";
            this.lblSchedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSchedule.Location = new System.Drawing.Point(6, 10);
            this.lblSchedule.Name = "lblSchedule";
            this.lblSchedule.Size = new System.Drawing.Size(124, 20);
            this.lblSchedule.TabIndex = 0;
            resources.ApplyResources(this.lblSchedule, "lblSchedule");
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpSched);
            this.Controls.Add(this.grpFlds);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(534, 102);
            this.Controls.SetChildIndex(this.grpFlds, 0);
            this.Controls.SetChildIndex(this.grpSched, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpFlds)).EndInit();
            this.grpFlds.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxReportID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSched)).EndInit();
            this.grpSched.ResumeLayout(false);
            this.grpSched.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Ice.Lib.Framework.EpiGroupBox grpFlds;
        private Ice.Lib.Framework.EpiGroupBox grpSched;
        private Ice.Lib.Framework.EpiLabel lblRecurring;
        public Ice.Lib.Framework.EpiUltraCombo cboSchedule;
        private Ice.Lib.Framework.EpiCheckBox chkRecurring;
        private Ice.Lib.Framework.EpiLabel lblSchedule;
        public Ice.Lib.Framework.EpiTextBox txtTaxReportID;
        private Ice.Lib.Framework.EpiLabel lblTaxReportID;
        public Ice.Lib.Framework.EpiShape eshCorrection;

    }
}
