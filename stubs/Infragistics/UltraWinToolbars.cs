// Stand-in for the control suite's toolbars (Infragistics.Win.UltraWinToolbars). The manager draws its
// toolbars as real WinForms strips in the top dock area (a toolbar holding menus as a MenuStrip) and
// raises ToolClick with the clicked tool. Tools with one key share one SharedProps, as the designer
// code expects.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public enum DockedPosition { Left, Right, Top, Bottom }
	public enum DropDownArrowStyle { Standard, Segmented }
	public enum ToolDisplayStyle { ImageOnlyOnToolbars }
	public enum StateButtonMenuDisplayStyle { DisplayToolImage }

	public class AppearancesHolder
	{
		public Appearance Appearance { get; set; }
	}

	public class SharedProps
	{
		internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();
		private bool enabled = true;
		private bool visible = true;
		public string Caption { get; set; }
		/// <summary>
		/// Shortcut, DisplayStyle and the appearances are only stored, so no key press or image
		/// acts for a tool here, unlike the suite.
		/// </summary>
		public Shortcut Shortcut { get; set; }
		public ToolDisplayStyle DisplayStyle { get; set; }
		public AppearancesHolder AppearancesLarge { get; } = new AppearancesHolder();
		public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder();
		public bool Enabled
		{
			get { return enabled; }
			set { enabled = value; Items.ForEach(i => i.Enabled = value); }
		}
		public bool Visible
		{
			get { return visible; }
			set { visible = value; Items.ForEach(i => i.Visible = value); }
		}
	}

	public class InstanceProps
	{
		public bool IsFirstInGroup { get; set; }
	}

	public class ToolsCollection : KeyedCollection<string, ToolBase>
	{
		protected override string GetKeyForItem(ToolBase item) { return item.Key; }
		public void AddRange(ToolBase[] tools)
		{
			foreach (ToolBase tool in tools)
				Add(tool);
		}
	}

	public abstract class ToolBase
	{
		protected ToolBase(string key) { Key = key; }
		public string Key { get; }
		public SharedProps SharedPropsInternal { get; } = new SharedProps();
		public SharedProps SharedProps { get { return SharedPropsInternal; } }
		public InstanceProps InstanceProps { get; } = new InstanceProps();
		public string ForceApplyResources { get; set; }
	}

	public class ButtonTool : ToolBase
	{
		public ButtonTool(string key) : base(key) { }
	}

	public class StateButtonTool : ToolBase
	{
		/// <summary>
		/// optionSetKey is ignored and no checked state is kept, so the tool acts as a plain
		/// button; in the suite only one tool of an option set is checked at once.
		/// </summary>
		public StateButtonTool(string key, string optionSetKey) : base(key) { }
		public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
	}

	public class ControlContainerTool : ToolBase
	{
		/// <summary>
		/// There is no hosted control here, so the tool draws as a plain button or menu item; the
		/// suite shows its Control on the toolbar.
		/// </summary>
		public ControlContainerTool(string key) : base(key) { }
	}

	public class PopupMenuTool : ToolBase
	{
		public PopupMenuTool(string key) : base(key) { }
		public DropDownArrowStyle DropDownArrowStyle { get; set; }
		public ToolsCollection Tools { get; } = new ToolsCollection();
	}

	public class ToolbarSettings
	{
		public DefaultableBoolean AllowCustomize { get; set; }
	}

	public class UltraToolbar
	{
		public UltraToolbar(string key) { Key = key; }
		public string Key { get; }
		public string Text { get; set; }
		public int DockedColumn { get; set; }
		public int DockedRow { get; set; }
		public Size FloatingSize { get; set; }
		public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();
		public ToolbarSettings Settings { get; } = new ToolbarSettings();
	}

	public class ToolClickEventArgs : EventArgs
	{
		public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
		public ToolBase Tool { get; }
	}

	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

	public class UltraToolbarsDockArea : Control
	{
		private DockedPosition dockedPosition;
		private UltraToolbarsManager manager;

		public DockedPosition DockedPosition
		{
			get { return dockedPosition; }
			set { dockedPosition = value; Dock = (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString()); }
		}

		public UltraToolbarsManager ToolbarsManager
		{
			get { return manager; }
			set { manager = value; manager.DockAreas.Add(this); }
		}
	}

	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();

		public UltraToolbarsManager(IContainer container) { container.Add(this); }

		public int DesignerFlags { get; set; }
		public Control DockWithinContainer { get; set; }
		public Type DockWithinContainerBaseType { get; set; }
		public int ShowFullMenusDelay { get; set; }
		public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();
		public ToolsCollection Tools { get; } = new ToolsCollection();

		public event ToolClickEventHandler ToolClick;

		public void BeginInit() { }

		public void EndInit() { Render(); }

		/// <summary>Draws every toolbar into the top dock area again.</summary>
		internal void Render()
		{
			UltraToolbarsDockArea area = DockAreas.Find(a => a.DockedPosition == DockedPosition.Top);
			if (area == null)
				return;
			area.Controls.Clear();
			foreach (ToolBase tool in Tools)
				tool.SharedProps.Items.Clear();
			int height = 0;
			// Every toolbar goes to the top area in list order, ignoring DockedRow and
			// DockedColumn, which in the suite set its place.
			for (int i = Toolbars.Count - 1; i >= 0; i--)
			{
				if (Toolbars[i].NonInheritedTools.Count == 0)
					continue;
				bool menu = false;
				foreach (ToolBase tool in Toolbars[i].NonInheritedTools)
					menu |= Root(tool) is PopupMenuTool;
				ToolStrip strip = menu ? new MenuStrip() : new ToolStrip();
				strip.Text = Toolbars[i].Text;
				strip.Dock = DockStyle.Top;
				foreach (ToolBase tool in Toolbars[i].NonInheritedTools)
					AddItem(strip.Items, tool, menu);
				area.Controls.Add(strip);
				height += strip.PreferredSize.Height;
			}
			area.Height = height;
		}

		private ToolBase Root(ToolBase tool)
		{
			return Tools.Contains(tool.Key) ? Tools[tool.Key] : tool;
		}

		private void AddItem(ToolStripItemCollection items, ToolBase instance, bool inMenu)
		{
			ToolBase tool = Root(instance);
			string caption = tool.SharedProps.Caption ?? tool.Key;
			if (instance.InstanceProps.IsFirstInGroup && items.Count > 0)
				items.Add(new ToolStripSeparator());
			ToolStripItem item;
			PopupMenuTool popup = tool as PopupMenuTool;
			if (popup != null)
			{
				ToolStripDropDownItem dropDown = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem(caption) : new ToolStripDropDownButton(caption);
				foreach (ToolBase child in popup.Tools)
					AddItem(dropDown.DropDownItems, child, true);
				item = dropDown;
			}
			else
			{
				item = inMenu ? (ToolStripItem)new ToolStripMenuItem(caption) : new ToolStripButton(caption);
				item.Click += (s, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
			}
			item.Name = tool.Key;
			item.Enabled = tool.SharedProps.Enabled;
			item.Visible = tool.SharedProps.Visible;
			tool.SharedProps.Items.Add(item);
			items.Add(item);
		}
	}
}
