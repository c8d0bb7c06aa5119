/*
 * A WinForms panel that lays out the inputs for a GL allocation run in three stacked group boxes:
 * book and period settings, a read-only summary, and schedule options. Each input control is tied
 * by its EpiBinding to a ProcParam column, such as BookID, ApplyDate or FiscalPeriod. All controls
 * are created and placed by InitializeComponent, which the constructor calls.
 */
using System;
using Ice.Lib.ObjectExtenders;
using Erp.UI.Controls;
using Ice.UI.FormFunctions;

namespace Erp.UI.Proc.RunGLAllocations
{

	public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
	{
		private Ice.Lib.Framework.EpiGroupBox grpSchedule;
		private Ice.Lib.Framework.EpiLabel lblRecurring;
        /// <summary>
        /// Public, unlike most controls here, and bound to ProcParam.AgentSchedNum.
        /// </summary>
        public Ice.Lib.Framework.EpiUltraCombo cboSchedule;
		private Ice.Lib.Framework.EpiCheckBox chkRecurring;
		private Ice.Lib.Framework.EpiLabel lblSchedule;
		private Erp.Proc.RunGLAllocationsDataSet glAllocBatches;
		private Ice.Lib.Framework.EpiGroupBox grpBookBatch;
		private Ice.Lib.Framework.EpiLabel lblFiscalPeriod;
		private Ice.Lib.Framework.EpiLabel lblFiscalYear;
		private Ice.Lib.Framework.EpiLabel lblApplyDate;
		private Ice.Lib.Framework.EpiLabel lblBook;
		/// <summary>
		/// Offers only books matching the appended filter BookType = 1, with GLBookDesc as the
		/// description column.
		/// </summary>
		public Erp.UI.Controls.Combos.GLBookCombo cmbBook;
		private Ice.Lib.Framework.EpiNumericEditor numFiscalYear;
		private Ice.Lib.Framework.EpiDateTimeEditor dteApplyDate;
		private Ice.Lib.Framework.EpiTextBox txtFiscalYerSuffix;
		/// <summary>
		/// Nullable, and its input mask accepts an optional minus sign and up to fifteen digits.
		/// </summary>
		private Ice.Lib.Framework.EpiNumericEditor numFiscalPer;
		private Ice.Lib.Framework.EpiCheckBox chkSimulation;
		private Ice.Lib.Framework.EpiLabel lblSimulation;
		private Ice.Lib.Framework.EpiCheckBox chkYTDAlloc;
		private Ice.Lib.Framework.EpiLabel lblYTDAlloc;
		private Ice.Lib.Framework.EpiDateTimeEditor dteStartDate;
		private Ice.Lib.Framework.EpiLabel lblStartDate;
		private Ice.Lib.Framework.EpiDateTimeEditor dteEndDate;
		private Ice.Lib.Framework.EpiLabel lblEndDate;
		private Ice.Lib.Framework.EpiGroupBox grpSelectedBatches;
		private Ice.Lib.Framework.EpiLabel lblSummary;
		/// <summary>
		/// Public and read-only, and it sets no EpiBinding.
		/// </summary>
		public Ice.Lib.Framework.EpiTextBox txtSummary;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DetailPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Contained components are released only on an explicit Dispose, not on the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.grpSchedule = new Ice.Lib.Framework.EpiGroupBox();
            this.lblRecurring = new Ice.Lib.Framework.EpiLabel();
            this.cboSchedule = new Ice.Lib.Framework.EpiUltraCombo();
            this.chkRecurring = new Ice.Lib.Framework.EpiCheckBox();
            this.lblSchedule = new Ice.Lib.Framework.EpiLabel();
            this.glAllocBatches = new Erp.Proc.RunGLAllocationsDataSet();
            this.grpBookBatch = new Ice.Lib.Framework.EpiGroupBox();
            this.dteEndDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.lblEndDate = new Ice.Lib.Framework.EpiLabel();
            this.dteStartDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.lblStartDate = new Ice.Lib.Framework.EpiLabel();
            this.chkYTDAlloc = new Ice.Lib.Framework.EpiCheckBox();
            this.lblYTDAlloc = new Ice.Lib.Framework.EpiLabel();
            this.chkSimulation = new Ice.Lib.Framework.EpiCheckBox();
            this.lblSimulation = new Ice.Lib.Framework.EpiLabel();
            this.txtFiscalYerSuffix = new Ice.Lib.Framework.EpiTextBox();
            this.numFiscalPer = new Ice.Lib.Framework.EpiNumericEditor();
            this.numFiscalYear = new Ice.Lib.Framework.EpiNumericEditor();
            this.dteApplyDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.cmbBook = new Erp.UI.Controls.Combos.GLBookCombo();
            this.lblFiscalPeriod = new Ice.Lib.Framework.EpiLabel();
            this.lblFiscalYear = new Ice.Lib.Framework.EpiLabel();
            this.lblApplyDate = new Ice.Lib.Framework.EpiLabel();
            this.lblBook = new Ice.Lib.Framework.EpiLabel();
            this.grpSelectedBatches = new Ice.Lib.Framework.EpiGroupBox();
            this.lblSummary = new Ice.Lib.Framework.EpiLabel();
            this.txtSummary = new Ice.Lib.Framework.EpiTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grpSchedule)).BeginInit();
            this.grpSchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glAllocBatches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBookBatch)).BeginInit();
            this.grpBookBatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYTDAlloc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSimulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiscalYerSuffix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFiscalPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFiscalYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApplyDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSelectedBatches)).BeginInit();
            this.grpSelectedBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSchedule
            // 
            this.grpSchedule.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSchedule.Controls.Add(this.lblRecurring);
            this.grpSchedule.Controls.Add(this.cboSchedule);
            this.grpSchedule.Controls.Add(this.chkRecurring);
            this.grpSchedule.Controls.Add(this.lblSchedule);
            this.grpSchedule.EpiGuid = "e67f0198-2fbc-49a8-b06b-515bb0ce3b1a";
            this.grpSchedule.Location = new System.Drawing.Point(3, 250);
            this.grpSchedule.Name = "grpSchedule";
            this.grpSchedule.Size = new System.Drawing.Size(485, 41);
            this.grpSchedule.TabIndex = 2;
            // 
            // lblRecurring
            // 
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "|FontData";
            this.lblRecurring.Appearance = appearance1;
            this.lblRecurring.EpiGuid = "f19c0ea3-293c-4bf3-b172-ae7d749e053f";
            this.lblRecurring.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblRecurring.Location = new System.Drawing.Point(400, 19);
            this.lblRecurring.Name = "lblRecurring";
            this.lblRecurring.Size = new System.Drawing.Size(75, 16);
            this.lblRecurring.TabIndex = 3;
            resources.ApplyResources(this.lblRecurring, "lblRecurring");
            // 
            // cboSchedule
            // 
            this.cboSchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboSchedule.CheckedListSettings.CheckStateMember = "";
            this.cboSchedule.DBColumn = "AgentSchedNum";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboSchedule.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cboSchedule.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cboSchedule.EpiBinding = "ProcParam.AgentSchedNum";
            this.cboSchedule.EpiGuid = "b5457582-002c-449e-967c-0379907fe5ec";
            this.cboSchedule.EpiLabel = "lblSchedule";
            this.cboSchedule.Location = new System.Drawing.Point(194, 13);
            this.cboSchedule.Name = "cboSchedule";
            this.cboSchedule.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cboSchedule.RetrieveOnActivate = false;
            this.cboSchedule.Size = new System.Drawing.Size(186, 22);
            this.cboSchedule.TabIndex = 1;
            // 
            // chkRecurring
            // 
            this.chkRecurring.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkRecurring.DBColumn = "RecurringTask";
            this.chkRecurring.EpiBinding = "ProcParam.RecurringTask";
            this.chkRecurring.EpiGuid = "d5930179-ea2b-43af-99a7-354478efb868";
            this.chkRecurring.EpiLabel = "lblRecurring";
            this.chkRecurring.Location = new System.Drawing.Point(384, 19);
            this.chkRecurring.Name = "chkRecurring";
            this.chkRecurring.Size = new System.Drawing.Size(16, 16);
            this.chkRecurring.TabIndex = 2;
            // 
            // lblSchedule
            // 
            resources.ApplyResources(appearance7, "appearance7");
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            appearance7.ForceApplyResources = "|FontData";
            this.lblSchedule.Appearance = appearance7;
            this.lblSchedule.EpiGuid = "dd3c1abb-7a0c-4816-9c13-aadb9401eeff";
            this.lblSchedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSchedule.Location = new System.Drawing.Point(61, 13);
            this.lblSchedule.Name = "lblSchedule";
            this.lblSchedule.Size = new System.Drawing.Size(127, 20);
            this.lblSchedule.TabIndex = 0;
            resources.ApplyResources(this.lblSchedule, "lblSchedule");
            // 
            // glAllocBatches
            // 
            this.glAllocBatches.DataSetName = "RunGLAllocationsDataSet";
            this.glAllocBatches.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grpBookBatch
            // 
            this.grpBookBatch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBookBatch.Controls.Add(this.dteEndDate);
            this.grpBookBatch.Controls.Add(this.lblEndDate);
            this.grpBookBatch.Controls.Add(this.dteStartDate);
            this.grpBookBatch.Controls.Add(this.lblStartDate);
            this.grpBookBatch.Controls.Add(this.chkYTDAlloc);
            this.grpBookBatch.Controls.Add(this.lblYTDAlloc);
            this.grpBookBatch.Controls.Add(this.chkSimulation);
            this.grpBookBatch.Controls.Add(this.lblSimulation);
            this.grpBookBatch.Controls.Add(this.txtFiscalYerSuffix);
            this.grpBookBatch.Controls.Add(this.numFiscalPer);
            this.grpBookBatch.Controls.Add(this.numFiscalYear);
            this.grpBookBatch.Controls.Add(this.dteApplyDate);
            this.grpBookBatch.Controls.Add(this.cmbBook);
            this.grpBookBatch.Controls.Add(this.lblFiscalPeriod);
            this.grpBookBatch.Controls.Add(this.lblFiscalYear);
            this.grpBookBatch.Controls.Add(this.lblApplyDate);
            this.grpBookBatch.Controls.Add(this.lblBook);
            this.grpBookBatch.EpiGuid = "d8468698-03dd-4830-a6d1-c44d2ac491a0";
            this.grpBookBatch.Location = new System.Drawing.Point(3, 3);
            this.grpBookBatch.Name = "grpBookBatch";
            this.grpBookBatch.Size = new System.Drawing.Size(485, 181);
            this.grpBookBatch.TabIndex = 0;
            // 
            // dteEndDate
            // 
            appearance12.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(appearance12, "appearance12");
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            appearance12.ForceApplyResources = "|FontData";
            this.dteEndDate.Appearance = appearance12;
            this.dteEndDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Month;
            this.dteEndDate.DBColumn = "EndDate";
            this.dteEndDate.EpiBinding = "ProcParam.EndDate";
            this.dteEndDate.EpiGuid = "407e5a82-2298-4b1d-851c-f45b3e791fa7";
            this.dteEndDate.EpiKeyField = true;
            this.dteEndDate.EpiLabel = "lblEndDate";
            this.dteEndDate.Location = new System.Drawing.Point(194, 150);
            this.dteEndDate.Name = "dteEndDate";
            this.dteEndDate.Size = new System.Drawing.Size(174, 21);
            this.dteEndDate.TabIndex = 16;
            this.dteEndDate.Value = null;
            // 
            // lblEndDate
            // 
            resources.ApplyResources(appearance18, "appearance18");
            resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
            appearance18.ForceApplyResources = "|FontData";
            this.lblEndDate.Appearance = appearance18;
            this.lblEndDate.EpiGuid = "afc291e4-04af-4d8f-9112-7bda4cf8873c";
            this.lblEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblEndDate.Location = new System.Drawing.Point(68, 150);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(120, 20);
            this.lblEndDate.TabIndex = 15;
            resources.ApplyResources(this.lblEndDate, "lblEndDate");
            // 
            // dteStartDate
            // 
            appearance6.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(appearance6, "appearance6");
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            appearance6.ForceApplyResources = "|FontData";
            this.dteStartDate.Appearance = appearance6;
            this.dteStartDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Month;
            this.dteStartDate.DBColumn = "StartDate";
            this.dteStartDate.EpiBinding = "ProcParam.StartDate";
            this.dteStartDate.EpiGuid = "3ecfd8cc-36bd-4111-a18c-57a530aa26dd";
            this.dteStartDate.EpiKeyField = true;
            this.dteStartDate.EpiLabel = "lblStartDate";
            this.dteStartDate.Location = new System.Drawing.Point(194, 126);
            this.dteStartDate.Name = "dteStartDate";
            this.dteStartDate.Size = new System.Drawing.Size(174, 21);
            this.dteStartDate.TabIndex = 14;
            this.dteStartDate.Value = null;
            // 
            // lblStartDate
            // 
            resources.ApplyResources(appearance8, "appearance8");
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            appearance8.ForceApplyResources = "|FontData";
            this.lblStartDate.Appearance = appearance8;
            this.lblStartDate.EpiGuid = "3b8fe385-459d-4efb-83e8-71b4ac79f522";
            this.lblStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblStartDate.Location = new System.Drawing.Point(68, 126);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(120, 20);
            this.lblStartDate.TabIndex = 13;
            resources.ApplyResources(this.lblStartDate, "lblStartDate");
            // 
            // chkYTDAlloc
            // 
            this.chkYTDAlloc.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkYTDAlloc.DBColumn = "YTDAlloc";
            this.chkYTDAlloc.EpiBinding = "ProcParam.YTDAlloc";
            this.chkYTDAlloc.EpiGuid = "30279a4f-3523-4f60-bdcf-99154b0354a2";
            this.chkYTDAlloc.EpiLabel = "lblYTDAlloc";
            this.chkYTDAlloc.Location = new System.Drawing.Point(194, 104);
            this.chkYTDAlloc.Name = "chkYTDAlloc";
            this.chkYTDAlloc.Size = new System.Drawing.Size(16, 17);
            this.chkYTDAlloc.TabIndex = 12;
            // 
            // lblYTDAlloc
            // 
            resources.ApplyResources(appearance16, "appearance16");
            resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
            appearance16.ForceApplyResources = "|FontData";
            this.lblYTDAlloc.Appearance = appearance16;
            this.lblYTDAlloc.EpiGuid = "848397f6-111c-46dc-9f77-1b8bc2aa0dfa";
            this.lblYTDAlloc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblYTDAlloc.Location = new System.Drawing.Point(6, 102);
            this.lblYTDAlloc.Name = "lblYTDAlloc";
            this.lblYTDAlloc.Size = new System.Drawing.Size(182, 20);
            this.lblYTDAlloc.TabIndex = 11;
            resources.ApplyResources(this.lblYTDAlloc, "lblYTDAlloc");
            // 
            // chkSimulation
            // 
            this.chkSimulation.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkSimulation.DBColumn = "Simulation";
            this.chkSimulation.EpiBinding = "ProcParam.Simulation";
            this.chkSimulation.EpiGuid = "ba4fe977-8082-4a4a-b4a2-2adebecac015";
            this.chkSimulation.EpiLabel = "lblSimulation";
            this.chkSimulation.Location = new System.Drawing.Point(194, 81);
            this.chkSimulation.Name = "chkSimulation";
            this.chkSimulation.Size = new System.Drawing.Size(16, 17);
            this.chkSimulation.TabIndex = 10;
            // 
            // lblSimulation
            // 
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "|FontData";
            this.lblSimulation.Appearance = appearance3;
            this.lblSimulation.EpiGuid = "237bf947-de59-46bd-8111-3e6fbd5b86e5";
            this.lblSimulation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSimulation.Location = new System.Drawing.Point(49, 78);
            this.lblSimulation.Name = "lblSimulation";
            this.lblSimulation.Size = new System.Drawing.Size(139, 20);
            this.lblSimulation.TabIndex = 9;
            resources.ApplyResources(this.lblSimulation, "lblSimulation");
            // 
            // txtFiscalYerSuffix
            // 
            resources.ApplyResources(appearance10, "appearance10");
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            appearance10.ForceApplyResources = "|FontData";
            this.txtFiscalYerSuffix.Appearance = appearance10;
            this.txtFiscalYerSuffix.AutoSize = false;
            this.txtFiscalYerSuffix.DBColumn = "FiscalYearSuffix";
            this.txtFiscalYerSuffix.EpiBinding = "ProcParam.FiscalYearSuffix";
            this.txtFiscalYerSuffix.EpiGuid = "8c446866-f427-4f68-87b3-1e42c8d26a60";
            this.txtFiscalYerSuffix.Location = new System.Drawing.Point(271, 54);
            this.txtFiscalYerSuffix.Name = "txtFiscalYerSuffix";
            this.txtFiscalYerSuffix.Size = new System.Drawing.Size(97, 21);
            this.txtFiscalYerSuffix.TabIndex = 6;
            // 
            // numFiscalPer
            // 
            this.numFiscalPer.AlwaysInEditMode = true;
            appearance11.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(appearance11, "appearance11");
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            appearance11.ForceApplyResources = "|FontData";
            this.numFiscalPer.Appearance = appearance11;
            this.numFiscalPer.DBColumn = "FiscalPeriod";
            this.numFiscalPer.EpiBinding = "ProcParam.FiscalPeriod";
            this.numFiscalPer.EpiGuid = "ae191aa4-f016-4cff-ba85-22378c744a22";
            this.numFiscalPer.EpiLabel = "lblFiscalPeriod";
            this.numFiscalPer.Location = new System.Drawing.Point(448, 55);
            this.numFiscalPer.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numFiscalPer.Name = "numFiscalPer";
            this.numFiscalPer.Nullable = true;
            this.numFiscalPer.PromptChar = ' ';
            this.numFiscalPer.Size = new System.Drawing.Size(31, 21);
            this.numFiscalPer.TabIndex = 8;
            // 
            // numFiscalYear
            // 
            this.numFiscalYear.AlwaysInEditMode = true;
            appearance17.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(appearance17, "appearance17");
            resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
            appearance17.ForceApplyResources = "|FontData";
            this.numFiscalYear.Appearance = appearance17;
            this.numFiscalYear.DBColumn = "FiscalYear";
            this.numFiscalYear.EpiBinding = "ProcParam.FiscalYear";
            this.numFiscalYear.EpiGuid = "5693b2ad-527b-4cd3-a9b9-3a7345eac143";
            this.numFiscalYear.EpiLabel = "lblFiscalYear";
            this.numFiscalYear.Location = new System.Drawing.Point(194, 54);
            this.numFiscalYear.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numFiscalYear.Name = "numFiscalYear";
            this.numFiscalYear.Nullable = true;
            this.numFiscalYear.PromptChar = ' ';
            this.numFiscalYear.Size = new System.Drawing.Size(74, 21);
            this.numFiscalYear.TabIndex = 5;
            // 
            // dteApplyDate
            // 
            appearance4.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(appearance4, "appearance4");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            appearance4.ForceApplyResources = "|FontData";
            this.dteApplyDate.Appearance = appearance4;
            this.dteApplyDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Month;
            this.dteApplyDate.DBColumn = "ApplyDate";
            this.dteApplyDate.EpiBinding = "ProcParam.ApplyDate";
            this.dteApplyDate.EpiGuid = "19ebf138-2896-4208-a48c-22aedc598295";
            this.dteApplyDate.EpiKeyField = true;
            this.dteApplyDate.EpiLabel = "lblApplyDate";
            this.dteApplyDate.Location = new System.Drawing.Point(194, 30);
            this.dteApplyDate.Name = "dteApplyDate";
            this.dteApplyDate.Size = new System.Drawing.Size(174, 21);
            this.dteApplyDate.TabIndex = 3;
            this.dteApplyDate.Value = null;
            // 
            // cmbBook
            // 
            this.cmbBook.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cmbBook.CheckedListSettings.CheckStateMember = "";
            this.cmbBook.DBColumn = "BookID";
            this.cmbBook.DescColumnName = "GLBookDesc";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbBook.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbBook.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbBook.EpiBinding = "ProcParam.BookID";
            this.cmbBook.EpiFiltersAppend = new string[] {
        "BookType = 1"};
            this.cmbBook.EpiGuid = "4ffbf3f9-ac32-477f-a892-964587474bdc";
            this.cmbBook.EpiKeyField = true;
            this.cmbBook.EpiLabel = "lblBook";
            this.cmbBook.Location = new System.Drawing.Point(194, 5);
            this.cmbBook.Name = "cmbBook";
            this.cmbBook.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbBook.Size = new System.Drawing.Size(174, 22);
            this.cmbBook.TabIndex = 1;
            // 
            // lblFiscalPeriod
            // 
            resources.ApplyResources(appearance13, "appearance13");
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            appearance13.ForceApplyResources = "|FontData";
            this.lblFiscalPeriod.Appearance = appearance13;
            this.lblFiscalPeriod.EpiGuid = "718a37eb-2eaa-4b6e-b46c-24ea0a2affaa";
            this.lblFiscalPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFiscalPeriod.Location = new System.Drawing.Point(384, 55);
            this.lblFiscalPeriod.Name = "lblFiscalPeriod";
            this.lblFiscalPeriod.Size = new System.Drawing.Size(61, 20);
            this.lblFiscalPeriod.TabIndex = 7;
            resources.ApplyResources(this.lblFiscalPeriod, "lblFiscalPeriod");
            // 
            // lblFiscalYear
            // 
            resources.ApplyResources(appearance14, "appearance14");
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            appearance14.ForceApplyResources = "|FontData";
            this.lblFiscalYear.Appearance = appearance14;
            this.lblFiscalYear.EpiGuid = "3e2603cd-ce07-4ff9-8dc1-35ad8f546012";
            this.lblFiscalYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFiscalYear.Location = new System.Drawing.Point(68, 54);
            this.lblFiscalYear.Name = "lblFiscalYear";
            this.lblFiscalYear.Size = new System.Drawing.Size(120, 20);
            this.lblFiscalYear.TabIndex = 4;
            resources.ApplyResources(this.lblFiscalYear, "lblFiscalYear");
            // 
            // lblApplyDate
            // 
            resources.ApplyResources(appearance5, "appearance5");
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            appearance5.ForceApplyResources = "|FontData";
            this.lblApplyDate.Appearance = appearance5;
            this.lblApplyDate.EpiGuid = "4c871ebf-41bd-493a-883a-9a984290b51e";
            this.lblApplyDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblApplyDate.Location = new System.Drawing.Point(68, 30);
            this.lblApplyDate.Name = "lblApplyDate";
            this.lblApplyDate.Size = new System.Drawing.Size(120, 20);
            this.lblApplyDate.TabIndex = 2;
            resources.ApplyResources(this.lblApplyDate, "lblApplyDate");
            // 
            // lblBook
            // 
            resources.ApplyResources(appearance2, "appearance2");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            appearance2.ForceApplyResources = "|FontData";
            this.lblBook.Appearance = appearance2;
            this.lblBook.EpiGuid = "33270aa4-fe5c-4454-893a-36366846bd9a";
            this.lblBook.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBook.Location = new System.Drawing.Point(68, 5);
            this.lblBook.Name = "lblBook";
            this.lblBook.Size = new System.Drawing.Size(120, 20);
            this.lblBook.TabIndex = 0;
            resources.ApplyResources(this.lblBook, "lblBook");
            // 
            // grpSelectedBatches
            // 
            this.grpSelectedBatches.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSelectedBatches.Controls.Add(this.lblSummary);
            this.grpSelectedBatches.Controls.Add(this.txtSummary);
            this.grpSelectedBatches.EpiGuid = "b6ac5c46-c5d3-454e-9498-3c0aefeb99a9";
            this.grpSelectedBatches.Location = new System.Drawing.Point(3, 190);
            this.grpSelectedBatches.Name = "grpSelectedBatches";
            this.grpSelectedBatches.Size = new System.Drawing.Size(485, 54);
            this.grpSelectedBatches.TabIndex = 1;
            resources.ApplyResources(this.grpSelectedBatches, "grpSelectedBatches");
            // 
            // lblSummary
            // 
            resources.ApplyResources(appearance15, "appearance15");
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            appearance15.ForceApplyResources = "|FontData";
            this.lblSummary.Appearance = appearance15;
            this.lblSummary.EpiGuid = "435ef2a1-fd99-4ea8-ab7b-19381d1a73ae";
            this.lblSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSummary.Location = new System.Drawing.Point(19, 19);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(169, 20);
            this.lblSummary.TabIndex = 0;
            resources.ApplyResources(this.lblSummary, "lblSummary");
            // 
            // txtSummary
            // 
            resources.ApplyResources(appearance9, "appearance9");
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            appearance9.ForceApplyResources = "|FontData";
            this.txtSummary.Appearance = appearance9;
            this.txtSummary.AutoSize = false;
            this.txtSummary.EpiGuid = "f6d4d1e2-2a0e-4bbe-9258-9f2f4a997734";
            this.txtSummary.EpiLabel = "lblSummary";
            this.txtSummary.Location = new System.Drawing.Point(194, 19);
            this.txtSummary.Name = "txtSummary";
            this.txtSummary.ReadOnly = true;
            this.txtSummary.Size = new System.Drawing.Size(174, 21);
            this.txtSummary.TabIndex = 1;
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpSelectedBatches);
            this.Controls.Add(this.grpBookBatch);
            this.Controls.Add(this.grpSchedule);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(491, 294);
            this.Controls.SetChildIndex(this.grpSchedule, 0);
            this.Controls.SetChildIndex(this.grpBookBatch, 0);
            this.Controls.SetChildIndex(this.grpSelectedBatches, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpSchedule)).EndInit();
            this.grpSchedule.ResumeLayout(false);
            this.grpSchedule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glAllocBatches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBookBatch)).EndInit();
            this.grpBookBatch.ResumeLayout(false);
            this.grpBookBatch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYTDAlloc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSimulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiscalYerSuffix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFiscalPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFiscalYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApplyDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSelectedBatches)).EndInit();
            this.grpSelectedBatches.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSummary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
