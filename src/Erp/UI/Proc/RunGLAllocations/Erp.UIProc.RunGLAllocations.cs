/*
 * Builds the process window's docked layout. One bottom dock area holds the detail panel (key
 * "selection") and the batch panel as tabs of a single tab group, with tabs shown at the bottom
 * and captions hidden. The constructor runs InitializeComponent and then clears EpiSelectedSheet.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Collections.Generic;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win;

namespace Erp.UI.Proc.RunGLAllocations
{
    public class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {
        public DetailPanel detailPanel1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        public BatchPanel batchPanel1;
        private DockableWindow dockableWindow1;
        private WindowDockingArea windowDockingArea3;
        private System.ComponentModel.Container components = null;
        public MainPanel()
        {
            InitializeComponent();
            this.EpiSelectedSheet = "";
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("093f091f-b261-4936-8c53-babcd612722b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("04e07e0e-cdb5-4642-a56f-33b79c3377bb"), new System.Guid("00000000-0000-0000-0000-000000000000"), ((int)(-1)), new System.Guid("093f091f-b261-4936-8c53-babcd612722b"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("96bc01a5-6864-4e41-84e7-3a7db538f095"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("093f091f-b261-4936-8c53-babcd612722b"), -1);
            this.detailPanel1 = new Erp.UI.Proc.RunGLAllocations.DetailPanel();
            this.batchPanel1 = new Erp.UI.Proc.RunGLAllocations.BatchPanel();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea3 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.dockableWindow3.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.windowDockingArea3.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseDockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            // 
            // dockAreaPane1
            // 
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.detailPanel1;
            dockableControlPane1.Key = "selection";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(32, 112, 64, 72);
            dockableControlPane1.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Size = new System.Drawing.Size(416, 64);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.batchPanel1;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(246, 137, 208, 185);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
            dockAreaPane1.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.Size = new System.Drawing.Size(500, 320);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(483, 94);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.baseDockManager.UseDefaultContextMenus = true;
            // 
            // detailPanel1
            // 
            this.detailPanel1.AutoScroll = true;
            this.detailPanel1.EpiGuid = "a315b3ef-3ceb-4901-9911-72b75a9c1636";
            this.detailPanel1.Location = new System.Drawing.Point(0, 2);
            this.detailPanel1.Name = "detailPanel1";
            this.detailPanel1.Size = new System.Drawing.Size(500, 294);
            this.detailPanel1.TabDockManager = this.baseDockManager;
            this.detailPanel1.TabIndex = 15;
            // 
            // batchPanel1
            // 
            this.batchPanel1.EpiGuid = "aec693e7-6739-49fb-b667-7f2ef52b971a";
            this.batchPanel1.Location = new System.Drawing.Point(0, 2);
            this.batchPanel1.Name = "batchPanel1";
            this.batchPanel1.Size = new System.Drawing.Size(500, 262);
            this.batchPanel1.TabIndex = 60;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.detailPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(500, 296);
            this.dockableWindow3.TabIndex = 63;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.batchPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(500, 264);
            this.dockableWindow1.TabIndex = 64;
            // 
            // windowDockingArea3
            // 
            this.windowDockingArea3.Controls.Add(this.dockableWindow1);
            this.windowDockingArea3.Controls.Add(this.dockableWindow3);
            this.windowDockingArea3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea3.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea3.Name = "windowDockingArea3";
            this.windowDockingArea3.Owner = this.baseDockManager;
            this.windowDockingArea3.Size = new System.Drawing.Size(500, 320);
            this.windowDockingArea3.TabIndex = 62;
            // 
            // MainPanel
            // 
            this.Controls.Add(this.windowDockingArea3);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(500, 320);
            this.Controls.SetChildIndex(this.windowDockingArea3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.dockableWindow3.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.windowDockingArea3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
