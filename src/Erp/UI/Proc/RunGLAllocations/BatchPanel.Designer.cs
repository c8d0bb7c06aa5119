namespace Erp.UI.Proc.RunGLAllocations {
    public class BatchPanel : Ice.Lib.Framework.EpiBasePanel {
        public BatchPanel() {
            InitializeComponent();
        }
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchPanel));
            Infragistics.Win.UltraWinGrid.UltraGridBand GLAllocBatches_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("GLAllocBatches", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BatchID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BookID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SchedDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Reverse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BatchDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BookDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalCalDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AutoAction");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrinterName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AgentSchedNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AgentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AgentTaskNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecurringTask");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RptPageSettings");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RptPrinterSettings");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RptVersion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReportStyleNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WorkstationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaskNote");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArchiveCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateFormat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumericFormat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AgentCompareString");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProcessID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProcessTaskNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecimalsGeneral");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecimalsCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecimalsPrice");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GlbDecimalsGeneral");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GlbDecimalsCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GlbDecimalsPrice");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GLAllocBatches_DisplayLayout_Band0_Column32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.grpBatches = new Ice.Lib.Framework.EpiGroupBox();
            this.btnBatches = new Ice.Lib.Framework.EpiButton();
            this.grdBatches = new Ice.Lib.Framework.EpiUltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.grpBatches)).BeginInit();
            this.grpBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBatches)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBatches
            // 
            this.grpBatches.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBatches.Controls.Add(this.btnBatches);
            this.grpBatches.Controls.Add(this.grdBatches);
            this.grpBatches.EpiGuid = "c04f9081-f479-41af-9e63-ee79192c2abe";
            this.grpBatches.Location = new System.Drawing.Point(0, 3);
            this.grpBatches.Name = "grpBatches";
            this.grpBatches.Size = new System.Drawing.Size(457, 209);
            this.grpBatches.TabIndex = 16;
            // 
            // btnBatches
            // 
            this.btnBatches.DBColumn = "AllocBatchSearch";
            this.btnBatches.EpiBinding = "ProcParam.AllocBatchSearch";
            this.btnBatches.EpiGuid = "55af0b0e-dfb3-4e93-98d5-b63aba07d83e";
            this.btnBatches.Location = new System.Drawing.Point(7, 20);
            this.btnBatches.Name = "btnBatches";
            this.btnBatches.Size = new System.Drawing.Size(204, 22);
            this.btnBatches.TabIndex = 11;
            resources.ApplyResources(this.btnBatches, "btnBatches");
            // 
            // grdBatches
            // 
            this.grdBatches.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdBatches.BaseCurrencyCols = new string[0];
            this.grdBatches.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdBatches.DisabledColumns = new string[0];
            GLAllocBatches_DisplayLayout_Band0_Column1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column1.Header.VisiblePosition = 1;
            GLAllocBatches_DisplayLayout_Band0_Column2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column2.Header.VisiblePosition = 0;
            GLAllocBatches_DisplayLayout_Band0_Column2.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column3.Header.VisiblePosition = 2;
            GLAllocBatches_DisplayLayout_Band0_Column4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column4.Header.VisiblePosition = 4;
            GLAllocBatches_DisplayLayout_Band0_Column4.Width = 123;
            GLAllocBatches_DisplayLayout_Band0_Column0.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column0.Header.VisiblePosition = 3;
            GLAllocBatches_DisplayLayout_Band0_Column5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column5.Header.VisiblePosition = 5;
            GLAllocBatches_DisplayLayout_Band0_Column5.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column6.Header.VisiblePosition = 6;
            GLAllocBatches_DisplayLayout_Band0_Column6.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column7.Header.VisiblePosition = 7;
            GLAllocBatches_DisplayLayout_Band0_Column7.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column8.Header.VisiblePosition = 8;
            GLAllocBatches_DisplayLayout_Band0_Column8.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column9.Header.VisiblePosition = 9;
            GLAllocBatches_DisplayLayout_Band0_Column9.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column10.Header.VisiblePosition = 10;
            GLAllocBatches_DisplayLayout_Band0_Column10.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column11.Header.VisiblePosition = 11;
            GLAllocBatches_DisplayLayout_Band0_Column11.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column12.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column12.Header.VisiblePosition = 12;
            GLAllocBatches_DisplayLayout_Band0_Column12.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column13.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column13.Header.VisiblePosition = 13;
            GLAllocBatches_DisplayLayout_Band0_Column13.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column14.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column14.Header.VisiblePosition = 14;
            GLAllocBatches_DisplayLayout_Band0_Column14.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column15.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column15.Header.VisiblePosition = 15;
            GLAllocBatches_DisplayLayout_Band0_Column15.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column16.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column16.Header.VisiblePosition = 16;
            GLAllocBatches_DisplayLayout_Band0_Column16.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column17.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column17.Header.VisiblePosition = 17;
            GLAllocBatches_DisplayLayout_Band0_Column17.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column18.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column18.Header.VisiblePosition = 18;
            GLAllocBatches_DisplayLayout_Band0_Column18.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column19.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column19.Header.VisiblePosition = 19;
            GLAllocBatches_DisplayLayout_Band0_Column19.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column20.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column20.Header.VisiblePosition = 20;
            GLAllocBatches_DisplayLayout_Band0_Column20.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column21.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column21.Header.VisiblePosition = 21;
            GLAllocBatches_DisplayLayout_Band0_Column21.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column22.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column22.Header.VisiblePosition = 22;
            GLAllocBatches_DisplayLayout_Band0_Column22.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column23.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column23.Header.VisiblePosition = 23;
            GLAllocBatches_DisplayLayout_Band0_Column23.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column24.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column24.Header.VisiblePosition = 24;
            GLAllocBatches_DisplayLayout_Band0_Column24.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column25.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column25.Header.VisiblePosition = 25;
            GLAllocBatches_DisplayLayout_Band0_Column25.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column26.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column26.Header.VisiblePosition = 26;
            GLAllocBatches_DisplayLayout_Band0_Column26.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column27.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column27.Header.VisiblePosition = 27;
            GLAllocBatches_DisplayLayout_Band0_Column27.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column28.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column28.Header.VisiblePosition = 28;
            GLAllocBatches_DisplayLayout_Band0_Column28.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column29.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column29.Header.VisiblePosition = 29;
            GLAllocBatches_DisplayLayout_Band0_Column29.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column30.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column30.Header.VisiblePosition = 30;
            GLAllocBatches_DisplayLayout_Band0_Column30.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column31.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column31.Header.VisiblePosition = 31;
            GLAllocBatches_DisplayLayout_Band0_Column31.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0_Column32.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            GLAllocBatches_DisplayLayout_Band0_Column32.Header.VisiblePosition = 32;
            GLAllocBatches_DisplayLayout_Band0_Column32.Hidden = true;
            GLAllocBatches_DisplayLayout_Band0.Columns.AddRange(new object[] {
            GLAllocBatches_DisplayLayout_Band0_Column1,
            GLAllocBatches_DisplayLayout_Band0_Column2,
            GLAllocBatches_DisplayLayout_Band0_Column3,
            GLAllocBatches_DisplayLayout_Band0_Column4,
            GLAllocBatches_DisplayLayout_Band0_Column0,
            GLAllocBatches_DisplayLayout_Band0_Column5,
            GLAllocBatches_DisplayLayout_Band0_Column6,
            GLAllocBatches_DisplayLayout_Band0_Column7,
            GLAllocBatches_DisplayLayout_Band0_Column8,
            GLAllocBatches_DisplayLayout_Band0_Column9,
            GLAllocBatches_DisplayLayout_Band0_Column10,
            GLAllocBatches_DisplayLayout_Band0_Column11,
            GLAllocBatches_DisplayLayout_Band0_Column12,
            GLAllocBatches_DisplayLayout_Band0_Column13,
            GLAllocBatches_DisplayLayout_Band0_Column14,
            GLAllocBatches_DisplayLayout_Band0_Column15,
            GLAllocBatches_DisplayLayout_Band0_Column16,
            GLAllocBatches_DisplayLayout_Band0_Column17,
            GLAllocBatches_DisplayLayout_Band0_Column18,
            GLAllocBatches_DisplayLayout_Band0_Column19,
            GLAllocBatches_DisplayLayout_Band0_Column20,
            GLAllocBatches_DisplayLayout_Band0_Column21,
            GLAllocBatches_DisplayLayout_Band0_Column22,
            GLAllocBatches_DisplayLayout_Band0_Column23,
            GLAllocBatches_DisplayLayout_Band0_Column24,
            GLAllocBatches_DisplayLayout_Band0_Column25,
            GLAllocBatches_DisplayLayout_Band0_Column26,
            GLAllocBatches_DisplayLayout_Band0_Column27,
            GLAllocBatches_DisplayLayout_Band0_Column28,
            GLAllocBatches_DisplayLayout_Band0_Column29,
            GLAllocBatches_DisplayLayout_Band0_Column30,
            GLAllocBatches_DisplayLayout_Band0_Column31,
            GLAllocBatches_DisplayLayout_Band0_Column32});
            this.grdBatches.DisplayLayout.BandsSerializer.Add(GLAllocBatches_DisplayLayout_Band0);
            this.grdBatches.DisplayLayout.MaxBandDepth = 1;
            this.grdBatches.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdBatches.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdBatches.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdBatches.DocCurrencyCols = new string[0];
            this.grdBatches.EpiBinding = "GLAllocBatches";
            this.grdBatches.EpiGuid = "c519af23-c90b-4f05-9103-a880cb595588";
            this.grdBatches.Location = new System.Drawing.Point(6, 48);
            this.grdBatches.Name = "grdBatches";
            this.grdBatches.PreserveColSettings = new string[0];
            this.grdBatches.Size = new System.Drawing.Size(445, 155);
            this.grdBatches.TabIndex = 0;
            // 
            // BatchPanel
            // 
            this.Controls.Add(this.grpBatches);
            this.Name = "BatchPanel";
            this.Size = new System.Drawing.Size(460, 215);
            this.Controls.SetChildIndex(this.grpBatches, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpBatches)).EndInit();
            this.grpBatches.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdBatches)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private Ice.Lib.Framework.EpiGroupBox grpBatches;
        private Ice.Lib.Framework.EpiButton btnBatches;
        public Ice.Lib.Framework.EpiUltraGrid grdBatches;
    }
}
