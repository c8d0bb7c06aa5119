// Stand-in for the control suite's shared types (Infragistics.Win): appearances and the small
// enumerations the designer code sets. Designer-only values are plain properties.
using System.Drawing;

namespace Infragistics.Win
{
	public enum DefaultableBoolean { Default, True, False }
	public enum AutoCompleteMode { Append, Suggest }
	public enum UIElementBorderStyle { Solid, Dotted }

	public class FontData { }

	public class Appearance
	{
		public object Image { get; set; }
		public FontData FontData { get; } = new FontData();
		public string ForceApplyResources { get; set; }
		public Color ForeColorDisabled { get; set; }
	}
}

namespace Infragistics.Win.Misc
{
	internal class NamespaceMarker { }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
	public enum AutoFillDate { Month }
}

namespace Infragistics.Win.UltraWinTabs
{
	public enum TabStyle { Flat }
}
