using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.UI.FormFunctions;
using Ice.Lib.Customization;
using Ice.Lib.ExtendedProps;
using Erp.UI.Controls;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
namespace Erp.UI.Proc.RunGLAllocations
{
    public class RunGLAllocationsForm : EpiBaseForm
    {
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;

       private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;

		public RunGLAllocationsForm(Ice.Lib.Framework.Win2WebArgs args)
		{
			InitializeComponent();
        }

        public RunGLAllocationsForm(EpiTransaction iTrans) : base(iTrans)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            trans = (Transaction) iTrans;
            trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];
            // Add any initialization after the InitializeComponent() call
            SetupToolbarImages(baseToolbarsManager);

            retrieverSet = new EpiRetrievalSequencer(trans);

            dtSortBy = new DataTable();
            dtTokenDate = new DataTable();
            dtArchiveList = new DataTable();

            mainPanel1.batchPanel1.grdBatches.BeforeRowInsert += grdBatches_BeforeRowInsert;
            mainPanel1.batchPanel1.grdBatches.KeyDown += grdBatches_KeyDown;
            mainPanel1.batchPanel1.grdBatches.BeforeRowsDeleted += grdBatches_BeforeRowsDeleted;
            trans.UpdateSelectText += trans_UpdateSelectText;
            trans_UpdateSelectText();
        }

        private void grdBatches_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.Cancel = true;
            trans.Delete();
        }

        void grdBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Undo();
            }
        }

        void grdBatches_BeforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {
            e.Cancel = true;
        }

        //*************************************************************
        protected override void OnFormLoaded()
        {
            trans.adapterGetApplicationDefaults();

            // ======== UI additions to the generated OnLoadRun() method are below this point =========
            mainPanel1.detailPanel1.txtSummary.Text = EpiString.GetString("NoneSelected");
			if ((this.LaunchFormOpts != null && this.LaunchFormOpts is ReportArgs))
			{
				ReportArgs reportArgs = (ReportArgs)this.LaunchFormOpts;
                trans.GetParamsFromAgent(reportArgs.agentID, reportArgs.angetSchedNum, reportArgs.agentTaskNum);

			}
			if ((this.LaunchFormOpts != null && this.LaunchFormOpts is ProcessArgs)) 
			{
				ProcessArgs processArgs = (ProcessArgs)this.LaunchFormOpts;
                trans.GetParamTaskDef(processArgs.processCompany, processArgs.processSystemCode, processArgs.processID, processArgs.taskNum);

			}

			base.OnFormLoaded();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				try
				{
					this.trans.UpdateSelectText -= trans_UpdateSelectText;
					this.mainPanel1.batchPanel1.grdBatches.BeforeRowsDeleted -= grdBatches_BeforeRowsDeleted;
					this.mainPanel1.batchPanel1.grdBatches.KeyDown -= grdBatches_KeyDown;
					this.mainPanel1.batchPanel1.grdBatches.BeforeRowInsert -= this.grdBatches_BeforeRowInsert;
				}
				catch
				{
					EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
				}
				
				try
				{
					this.Load -= ReportForm_Load;
        		}
				catch
				{
					EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
				}
				
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		

		#region Windows Forms Designer generated code
		private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;

        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;

        private EpiRetrievalSequencer retrieverSet;

        private MainPanel mainPanel1;

        private Transaction trans;
       private DataTable dtSortBy;

       private DataTable dtTokenDate;

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RunGLAllocationsForm));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar _MainMenu_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FileMenu_PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool EditMenu_PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ViewMenu_PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FavoritesMenu_PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ToolsMenu_PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ActionsMenu_PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool HelpMenu_PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar StandardTools_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool GenerateTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar NavigationToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ExitTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool GenerateTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool CutTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PasteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool AboutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool CustomizeTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveCustomTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool TransUIUtilTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool RefreshTranslationTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool OptionsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ResetLayoutsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveCustomTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool CustomizeTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool logoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool TransUIUtilTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool RefreshTranslationTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool OptionsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrimarySearchTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ResetLayoutsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool NewMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool NavigationTool = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ViewMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FavoritesMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ActionsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool AllocEditTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllocEditTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool SaveMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool Undo = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool Generate = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool AllocEditReportTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllocEditTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool Delete = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinDock.DockAreaPane documentAreaHost1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dpMainPanel = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a662f961-2922-4afd-996c-7688cf68a06f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"), -1);
            this.mainPanel1 = new Erp.UI.Proc.RunGLAllocations.MainPanel();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._RunGLAllocationsFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._RunGLAllocationsFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._RunGLAllocationsFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._RunGLAllocationsFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._RunGLAllocationsFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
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
            this.mainPanel1.Size = new System.Drawing.Size(514, 336);
            this.mainPanel1.TabIndex = 41;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location = new System.Drawing.Point(0, 402);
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
            this.baseStatusBar.Size = new System.Drawing.Size(514, 20);
            this.baseStatusBar.TabIndex = 0;
            // 
            // _RunGLAllocationsForm_Toolbars_Dock_Area_Left
            // 
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 48);
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Left.Name = "_RunGLAllocationsForm_Toolbars_Dock_Area_Left";
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 354);
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            _MainMenu_Toolbar.DockedColumn = 0;
            _MainMenu_Toolbar.DockedRow = 0;
            _MainMenu_Toolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            FileMenu_PopupMenuTool,
            EditMenu_PopupMenuTool,
            ViewMenu_PopupMenuTool,
            FavoritesMenu_PopupMenuTool,
            ToolsMenu_PopupMenuTool,
            ActionsMenu_PopupMenuTool,
            HelpMenu_PopupMenuTool});
            _MainMenu_Toolbar.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(_MainMenu_Toolbar, "ultraToolbar1");
            StandardTools_Toolbar.DockedColumn = 0;
            StandardTools_Toolbar.DockedRow = 1;
            StandardTools_Toolbar.FloatingSize = new System.Drawing.Size(210, 22);
            CutTool.InstanceProps.IsFirstInGroup = true;
            StandardTools_Toolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            DeleteTool,
            GenerateTool,
            CutTool,
            CopyTool});
            StandardTools_Toolbar.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(StandardTools_Toolbar, "ultraToolbar2");
            NavigationToolbar.DockedColumn = 1;
            NavigationToolbar.DockedRow = 1;
            NavigationToolbar.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(NavigationToolbar, "ultraToolbar3");
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            _MainMenu_Toolbar,
            StandardTools_Toolbar,
            NavigationToolbar});
            popupMenuTool8.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool8.SharedPropsInternal, "popupMenuTool8.SharedPropsInternal");
            popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ExitTool,
            GenerateTool1});
            popupMenuTool8.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool9.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool9.SharedPropsInternal, "popupMenuTool9.SharedPropsInternal");
            CutTool1.InstanceProps.IsFirstInGroup = true;
            popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CutTool1,
            CopyTool1,
            PasteTool});
            popupMenuTool9.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool10.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool10.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
            popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            AboutTool});
            popupMenuTool10.ForceApplyResources = "SharedPropsInternal";
            appearance5.Image = 0;
            buttonTool19.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = 0;
            buttonTool19.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            resources.ApplyResources(buttonTool19.SharedPropsInternal, "buttonTool19.SharedPropsInternal");
            buttonTool19.ForceApplyResources = "SharedPropsInternal";
            appearance7.Image = 2;
            buttonTool20.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = 2;
            buttonTool20.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            resources.ApplyResources(buttonTool20.SharedPropsInternal, "buttonTool20.SharedPropsInternal");
            buttonTool20.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool22.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
            buttonTool22.ForceApplyResources = "SharedPropsInternal";
            appearance9.Image = 4;
            buttonTool23.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = 4;
            buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            resources.ApplyResources(buttonTool23.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
            buttonTool23.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool23.ForceApplyResources = "SharedPropsInternal";
            appearance11.Image = 5;
            buttonTool24.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = 5;
            buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            resources.ApplyResources(buttonTool24.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            buttonTool24.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool24.ForceApplyResources = "SharedPropsInternal";
            appearance13.Image = 6;
            buttonTool25.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = 6;
            buttonTool25.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            resources.ApplyResources(buttonTool25.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
            buttonTool25.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool25.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool26.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
            buttonTool26.ForceApplyResources = "SharedPropsInternal";
            appearance16.Image = 8;
            buttonTool27.SharedPropsInternal.AppearancesLarge.Appearance = appearance16;
            appearance17.Image = 8;
            buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            resources.ApplyResources(buttonTool27.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
            buttonTool27.ForceApplyResources = "SharedPropsInternal";
            appearance18.Image = 7;
            buttonTool28.SharedPropsInternal.AppearancesLarge.Appearance = appearance18;
            appearance19.Image = 7;
            buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
            resources.ApplyResources(buttonTool28.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
            buttonTool28.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            buttonTool28.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool11.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool11.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
            CustomizeTool.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CustomizeTool,
            SaveCustomTool,
            TransUIUtilTool,
            RefreshTranslationTool,
            OptionsTool,
            ResetLayoutsTool});
            popupMenuTool11.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SaveCustomTool1.SharedPropsInternal, "buttonTool34.SharedPropsInternal");
            SaveCustomTool1.ForceApplyResources = "SharedPropsInternal";
            CustomizeTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            resources.ApplyResources(CustomizeTool1.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
            CustomizeTool1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(logoTool.SharedPropsInternal, "buttonTool35.SharedPropsInternal");
            logoTool.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(TransUIUtilTool1.SharedPropsInternal, "buttonTool36.SharedPropsInternal");
            TransUIUtilTool1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(RefreshTranslationTool1.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
            RefreshTranslationTool1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(OptionsTool1.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
            OptionsTool1.ForceApplyResources = "SharedPropsInternal";
            appearance15.Image = ((object)(resources.GetObject("appearance15.Image")));
            PrimarySearchTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
            PrimarySearchTool.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            resources.ApplyResources(ResetLayoutsTool1.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
            ResetLayoutsTool1.ForceApplyResources = "SharedPropsInternal";
            NewMenuTool.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            resources.ApplyResources(NavigationTool.SharedPropsInternal, "controlContainerTool1.SharedPropsInternal");
            NavigationTool.ForceApplyResources = "SharedPropsInternal";
            ViewMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(ViewMenu.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
            ViewMenu.SharedPropsInternal.Visible = false;
            ViewMenu.ForceApplyResources = "SharedPropsInternal";
            FavoritesMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(FavoritesMenu.SharedPropsInternal, "popupMenuTool14.SharedPropsInternal");
            FavoritesMenu.SharedPropsInternal.Visible = false;
            FavoritesMenu.ForceApplyResources = "SharedPropsInternal";
            ActionsMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(ActionsMenu.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
            ActionsMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            AllocEditTool});
            ActionsMenu.ForceApplyResources = "SharedPropsInternal";
            SaveMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            SaveMenu.SharedPropsInternal.Visible = false;
            resources.ApplyResources(Undo.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
            Undo.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            Undo.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(Generate.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
            Generate.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(AllocEditReportTool.SharedPropsInternal, "buttonTool44.SharedPropsInternal");
            AllocEditReportTool.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            AllocEditReportTool.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(Delete.SharedPropsInternal, "buttonTool1.SharedPropsInternal");
            Delete.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            Delete.ForceApplyResources = "SharedPropsInternal";
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool8,
            popupMenuTool9,
            popupMenuTool10,
            buttonTool19,
            buttonTool20,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            popupMenuTool11,
            SaveCustomTool1,
            CustomizeTool1,
            logoTool,
            TransUIUtilTool1,
            RefreshTranslationTool1,
            OptionsTool1,
            PrimarySearchTool,
            ResetLayoutsTool1,
            NewMenuTool,
            NavigationTool,
            ViewMenu,
            FavoritesMenu,
            ActionsMenu,
            SaveMenu,
            Undo,
            Generate,
            AllocEditReportTool,
            Delete});
            // 
            // _RunGLAllocationsForm_Toolbars_Dock_Area_Right
            // 
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(514, 48);
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Right.Name = "_RunGLAllocationsForm_Toolbars_Dock_Area_Right";
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 354);
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _RunGLAllocationsForm_Toolbars_Dock_Area_Top
            // 
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Top.Name = "_RunGLAllocationsForm_Toolbars_Dock_Area_Top";
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(514, 48);
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _RunGLAllocationsForm_Toolbars_Dock_Area_Bottom
            // 
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 402);
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Bottom.Name = "_RunGLAllocationsForm_Toolbars_Dock_Area_Bottom";
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(514, 0);
            this._RunGLAllocationsForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            // 
            // baseDockManager
            // 
            documentAreaHost1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dpMainPanel.Control = this.mainPanel1;
            dpMainPanel.OriginalControlBounds = new System.Drawing.Rectangle(360, 136, 624, 328);
            dpMainPanel.Size = new System.Drawing.Size(536, 364);
            resources.ApplyResources(dpMainPanel, "dockableControlPane1");
            documentAreaHost1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dpMainPanel});
            documentAreaHost1.Size = new System.Drawing.Size(514, 354);
            documentAreaHost1.UnfilledSize = new System.Drawing.Size(536, 429);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            documentAreaHost1});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _RunGLAllocationsFormUnpinnedTabAreaLeft
            // 
            this._RunGLAllocationsFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._RunGLAllocationsFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RunGLAllocationsFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 48);
            this._RunGLAllocationsFormUnpinnedTabAreaLeft.Name = "_RunGLAllocationsFormUnpinnedTabAreaLeft";
            this._RunGLAllocationsFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._RunGLAllocationsFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 354);
            this._RunGLAllocationsFormUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _RunGLAllocationsFormUnpinnedTabAreaRight
            // 
            this._RunGLAllocationsFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._RunGLAllocationsFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RunGLAllocationsFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(514, 48);
            this._RunGLAllocationsFormUnpinnedTabAreaRight.Name = "_RunGLAllocationsFormUnpinnedTabAreaRight";
            this._RunGLAllocationsFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._RunGLAllocationsFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 354);
            this._RunGLAllocationsFormUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _RunGLAllocationsFormUnpinnedTabAreaTop
            // 
            this._RunGLAllocationsFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._RunGLAllocationsFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RunGLAllocationsFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 48);
            this._RunGLAllocationsFormUnpinnedTabAreaTop.Name = "_RunGLAllocationsFormUnpinnedTabAreaTop";
            this._RunGLAllocationsFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._RunGLAllocationsFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(514, 0);
            this._RunGLAllocationsFormUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _RunGLAllocationsFormUnpinnedTabAreaBottom
            // 
            this._RunGLAllocationsFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._RunGLAllocationsFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RunGLAllocationsFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 402);
            this._RunGLAllocationsFormUnpinnedTabAreaBottom.Name = "_RunGLAllocationsFormUnpinnedTabAreaBottom";
            this._RunGLAllocationsFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._RunGLAllocationsFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(514, 0);
            this._RunGLAllocationsFormUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _RunGLAllocationsFormAutoHideControl
            // 
            this._RunGLAllocationsFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RunGLAllocationsFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._RunGLAllocationsFormAutoHideControl.Name = "_RunGLAllocationsFormAutoHideControl";
            this._RunGLAllocationsFormAutoHideControl.Owner = this.baseDockManager;
            this._RunGLAllocationsFormAutoHideControl.TabIndex = 10;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 48);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(514, 354);
            this.windowDockingArea1.TabIndex = 31;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.mainPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(514, 354);
            this.dockableWindow3.TabIndex = 36;
            // 
            // RunGLAllocationsForm
            // 
            this.ClientSize = new System.Drawing.Size(514, 422);
            this.Controls.Add(this._RunGLAllocationsFormAutoHideControl);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._RunGLAllocationsFormUnpinnedTabAreaTop);
            this.Controls.Add(this._RunGLAllocationsFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._RunGLAllocationsFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._RunGLAllocationsFormUnpinnedTabAreaRight);
            this.Controls.Add(this._RunGLAllocationsForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._RunGLAllocationsForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._RunGLAllocationsForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.Controls.Add(this._RunGLAllocationsForm_Toolbars_Dock_Area_Top);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "RunGLAllocationsForm";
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
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RunGLAllocationsForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RunGLAllocationsForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RunGLAllocationsForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RunGLAllocationsForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RunGLAllocationsFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RunGLAllocationsFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RunGLAllocationsFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RunGLAllocationsFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _RunGLAllocationsFormAutoHideControl;
        private DataTable dtArchiveList;
		#endregion

		//Added to support standard and custom UI processing capabilities
		[STAThread]
		public static void Main()
        {
		}

        #region Toolbar handling

        protected override void OnClickNew()
        {
            try
            {
                String Key = Ice.Lib.Framework.FormFunctions.GetActiveSheetKey(this.mainPanel1);
            }
            catch
            {
            }
        }


        private void beforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {
            e.Cancel = true;

            trans.SetCurrentEvent(TransactionEvent.View);

            string epiBinding = ((EpiUltraGrid) sender).EpiBinding;
            if (epiBinding.Length > 0)
            {
                trans.GetNewRecord(epiBinding);
            }
        }

        private void grid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.Cancel = true;
            trans.Delete();            
        }

        private void grid_AfterRowsDeleted(object sender, EventArgs e)
        {
            this.trans.GLAllocBatchesView.Notify(new EpiNotifyArgs(this, this.trans.GLAllocBatchesView.Row, this.trans.GLAllocBatchesView.Column));
            trans_UpdateSelectText();
        }


        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Undo();
            }
        }

        private void Undo()
        {
        }

        protected override void OnClickUndo()
        {
            Undo();
        }

        protected override void OnClickSave()
        {
        }

        protected override void OnClickDelete()
        {
            try
            {
                trans.Delete();
                this.trans.GLAllocBatchesView.Notify(new EpiNotifyArgs(this, this.trans.GLAllocBatchesView.Row, this.trans.GLAllocBatchesView.Column));
                trans_UpdateSelectText();
            }
            catch (Exception err)
            {
                ExceptionBox.Show(err);
            }
        }
        protected override void OnClickSearch(SearchOptions options)
        {
            try
            {
              options.DataSetMode = DataSetMode.ChildDataSet;
            }
            catch
            { }
        }

        protected override void OnClickClear()
        {
            try
            {
                trans.adapterGetApplicationDefaults();
           }
            catch (Exception err)
            {
                ExceptionBox.Show(err);
            }
        }

 
        private void SetupCombos()
        {
            //Populate the schedule drop down with schedule table.
            mainPanel1.detailPanel1.cboSchedule.DataSource = trans.Schedules;

            //Set what to show in the drop down portion and value when selected.
            mainPanel1.detailPanel1.cboSchedule.DisplayMember = "SchedDesc";
            mainPanel1.detailPanel1.cboSchedule.ValueMember = "AgentSchedNum";

            //Set the column filters for drop down options.
            mainPanel1.detailPanel1.cboSchedule.SetColumnFilter("SchedDesc");

            trans.CodeChangeData = true;

            mainPanel1.detailPanel1.cmbBook.RetrieveNow();
            mainPanel1.detailPanel1.cmbBook.SelectedRow = mainPanel1.detailPanel1.cmbBook.SetMainBook(mainPanel1.detailPanel1.cmbBook.Rows);
            trans.mainbook = mainPanel1.detailPanel1.cmbBook.Value.ToString();

            trans.CodeChangeData = false;
        }

        protected override void SetDisplay()
        {
            base.SetDisplay();
            //Call any code that needs to happen after the screen loads
            SetupCombos();
        }

        /// <summary>
        /// Sets up the summary textbox at the bottom of the grapical user interface.
        /// </summary>
        private void trans_UpdateSelectText()
        {
            if(trans.GLAllocBatchesView.dataView.Count > 0)
            {
                this.mainPanel1.detailPanel1.txtSummary.Text = EpiString.GetString("Selected");
				//SharedProps seems to be getting 'disabled' somewhere, easy fix to solve the problem temporarily
				baseToolbarsManager.Tools["AllocEditTool"].SharedProps.Enabled = true;
            }
            else
            {
                this.mainPanel1.detailPanel1.txtSummary.Text = EpiString.GetString("NoneSelected");
				baseToolbarsManager.Tools["AllocEditTool"].SharedProps.Enabled = false;
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            trans.SetCurrentEvent(TransactionEvent.Close);
            try
            {
                base.OnClosing(e);
            }
            catch (global::Ice.Common.BusinessObjectException)
            {
                e.Cancel = true;
            }
        }
        
        private void ReportForm_Load(System.Object sender, System.EventArgs e)
        {
            //get the report toolbar on the help menu
			Ice.Lib.Report.EpiReportFunctions.AdjustReportToolBar(baseToolbarsManager);
			
			//add tool bar image
			Image imgBlankImage = Ice.Lib.EpiUIImages.GetImage("ExternalProcess");
			Infragistics.Win.Appearance Appearance = new Infragistics.Win.Appearance();
			Appearance.Image = imgBlankImage;
			baseToolbarsManager.Tools["AllocEditTool"].SharedProps.AppearancesLarge.Appearance = Appearance;
			baseToolbarsManager.Tools["AllocEditTool"].SharedProps.AppearancesSmall.Appearance = Appearance;
			this.baseToolbarsManager.Tools["AllocEditTool"].SharedProps.Enabled = false;
        }

        /// <summary>
        /// OnClickMiscTool is used to process tools that are in toolbars that have not been setup by the package or have 
        /// been added as toggle buttons or statebuttons.
        /// </summary>
        /// <param name="ToolKey">String containing the piece of the ToolKey that you need to find and perform an action on.</param>
        protected override void OnClickMiscTool(string ToolKey)
        {
			switch (ToolKey)
			{
                case "GenerateTool":
                    using (trans.PushDisposableStatusText(EpiString.GetString("Submitting"), true))
                    {
                        trans.UpdateBatchList();
                        trans.RunDirect("Generate");
                    }
                    trans.PushDisposableStatusText(EpiString.GetString("SubmitProcess"), true);
                    break;
                case "ProcessTool":
                    trans.UpdateBatchList();
                    trans.SaveProcessTask();
					break;
                case "AllocEditTool":
                    trans.UpdateBatchList();
                    trans.AllocEdit();
                    break;
                case "DefSaveTool":
                    trans.SaveDefaults();
                    break;
                case "DefGetTool":
                    trans.adapterGetApplicationDefaults();
                    break;
                case "DefRemoveTool":
                    trans.RemoveDefaults("");
                    break;
			}
			
			base.OnClickMiscTool(ToolKey);
        }
        #endregion
    }
}
