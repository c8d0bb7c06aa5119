// Stand-in for the control suite's status bar (Infragistics.Win.UltraWinStatusBar): a StatusStrip that
// shows one label a panel; date and time panels show the date and time they were added at.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
	public enum PanelSizingMode { Automatic, Spring }
	public enum PanelStyle { Text, Date, Time }

	public class UltraStatusPanel
	{
		internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel();
		public string Key { get; set; }
		public PanelStyle Style { get; set; }
		public string Text
		{
			get { return Label.Text; }
			set { Label.Text = value; }
		}
		public PanelSizingMode SizingMode
		{
			get { return Label.Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; }
			set { Label.Spring = value == PanelSizingMode.Spring; }
		}
	}

	public class UltraStatusPanelsCollection : KeyedCollection<string, UltraStatusPanel>
	{
		private readonly UltraStatusBar bar;
		internal UltraStatusPanelsCollection(UltraStatusBar bar) { this.bar = bar; }
		protected override string GetKeyForItem(UltraStatusPanel item) { return item.Key; }
		public void AddRange(UltraStatusPanel[] panels)
		{
			foreach (UltraStatusPanel panel in panels)
			{
				Add(panel);
				// Set once and never refreshed; the library's date and time panels keep showing
				// the current values.
				if (panel.Style == PanelStyle.Date)
					panel.Text = DateTime.Now.ToShortDateString();
				else if (panel.Style == PanelStyle.Time)
					panel.Text = DateTime.Now.ToShortTimeString();
				bar.Items.Add(panel.Label);
			}
		}
	}

	public class UltraStatusBar : StatusStrip, ISupportInitialize
	{
		public UltraStatusBar() { Panels = new UltraStatusPanelsCollection(this); }
		public UltraStatusPanelsCollection Panels { get; }
		public void BeginInit() { }
		public void EndInit() { }
	}
}
