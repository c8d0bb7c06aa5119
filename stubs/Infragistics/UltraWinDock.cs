// Stand-in for the control suite's dock manager (Infragistics.Win.UltraWinDock). On EndInit each
// docked pane's window fills its docking area; the panes of a tab group become the tabs of a real
// TabControl, so every pane can be reached.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	public enum DockedLocation { DockedTop, DockedBottom }
	public enum ChildPaneStyle { Default, TabGroup }
	public enum Location { Top, Bottom }
	public enum DockAreaLayoutStyle { FillContainer }

	public class PaneSettings
	{
		public DefaultableBoolean ShowCaption { get; set; }
	}

	public class GroupSettings
	{
		public Location TabLocation { get; set; }
		public Infragistics.Win.UltraWinTabs.TabStyle TabStyle { get; set; }
	}

	public abstract class DockablePaneBase
	{
		public string Key { get; set; }
		public string Text { get; set; }
		public Size Size { get; set; }
		public PaneSettings Settings { get; } = new PaneSettings();
	}

	public class DockableControlPane : DockablePaneBase
	{
		/// <summary>
		/// The ids and indexes are ignored here; the suite uses them to identify the pane and to
		/// place it in its parent area and group.
		/// </summary>
		public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid groupId, int groupIndex) { }
		public Control Control { get; set; }
		public Rectangle OriginalControlBounds { get; set; }
	}

	public class DockAreaPane : DockablePaneBase
	{
		/// <summary>
		/// The location is ignored here, while the suite docks the area at that edge of the host.
		/// </summary>
		public DockAreaPane(DockedLocation location, Guid id) { }
		public ChildPaneStyle ChildPaneStyle { get; set; }
		public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
		public Size UnfilledSize { get; set; }
	}

	public class DockableWindow : UserControl
	{
		public UltraDockManager Owner { get; set; }
	}

	public class WindowDockingArea : Panel
	{
		public UltraDockManager Owner { get; set; }
	}

	public class UnpinnedTabArea : Panel
	{
		public UltraDockManager Owner { get; set; }
	}

	/// <summary>Shows unpinned panes; there are none here, so it stays hidden.</summary>
	public class AutoHideControl : Panel
	{
		public AutoHideControl() { Visible = false; }
		public UltraDockManager Owner { get; set; }
	}

	public class UltraDockManager : Component, ISupportInitialize
	{
		public UltraDockManager() { }
		public UltraDockManager(IContainer container) { container.Add(this); }

		public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
		public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
		public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
		public bool UseDefaultContextMenus { get; set; }
		public Control HostControl { get; set; }
		public DockAreaLayoutStyle LayoutStyle { get; set; }
		public bool ShowCloseButton { get; set; }

		public void BeginInit() { }

		public void EndInit()
		{
			foreach (DockAreaPane area in DockAreas)
			{
				TabControl tabs = null;
				foreach (DockableControlPane pane in area.Panes)
				{
					Control window = pane.Control.Parent;
					pane.Control.Dock = DockStyle.Fill;
					window.Dock = DockStyle.Fill;
					if (area.ChildPaneStyle != ChildPaneStyle.TabGroup || area.Panes.Count < 2)
						continue;
					if (tabs == null)
					{
						tabs = new TabControl { Dock = DockStyle.Fill };
						tabs.Alignment = DefaultGroupSettings.TabLocation == Location.Bottom ? TabAlignment.Bottom : TabAlignment.Top;
						window.Parent.Controls.Add(tabs);
					}
					TabPage page = new TabPage(pane.Text) { Name = pane.Key ?? "" };
					page.Controls.Add(window);
					tabs.TabPages.Add(page);
				}
			}
		}
	}
}
