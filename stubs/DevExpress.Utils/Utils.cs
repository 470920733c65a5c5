// Stand-in for DevExpress.Utils (part A): shared enums and the appearance / format / image option objects.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
	public enum DefaultBoolean { True, False, Default }
	public enum HorzAlignment { Default, Near, Center, Far }
	/// <summary>
	/// The suite's enum also has a Custom member, which is missing here.
	/// </summary>
	public enum FormatType { None, Numeric, DateTime }
	public enum GroupElementLocation { Default, AfterText }
	public enum Locations { Left }

	public class AppearanceOptions
	{
		bool useFont, useBackColor, useTextOptions;
		internal event EventHandler Changed;
		public bool UseFont { get => useFont; set { useFont = value; Changed?.Invoke(this, EventArgs.Empty); } }
		public bool UseBackColor { get => useBackColor; set { useBackColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
		public bool UseTextOptions { get => useTextOptions; set { useTextOptions = value; Changed?.Invoke(this, EventArgs.Empty); } }
		public bool UseImageAlign { get; set; }
	}

	public class TextOptions
	{
		HorzAlignment hAlignment;
		internal event EventHandler Changed;
		public HorzAlignment HAlignment { get => hAlignment; set { hAlignment = value; Changed?.Invoke(this, EventArgs.Empty); } }
	}

	// Setting Font/BackColor also sets the matching Options.UseX, as the suite does.
	public class AppearanceObject
	{
		Font font; Color backColor;
		public AppearanceObject()
		{
			Options.Changed += (s, e) => Changed?.Invoke(this, e);
			TextOptions.Changed += (s, e) => Changed?.Invoke(this, e);
		}
		public event EventHandler Changed;
		public AppearanceOptions Options { get; } = new AppearanceOptions();
		public TextOptions TextOptions { get; } = new TextOptions();
		public Font Font { get => font; set { font = value; Options.UseFont = value != null; } }
		public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = !value.IsEmpty; } }
		public ContentAlignment ImageAlign { get; set; }
	}

	public class FormatInfo
	{
		public FormatType FormatType { get; set; }
		public string FormatString { get; set; } = "";
		public string GetDisplayText(object value)
		{
			if (value == null || value is DBNull) return "";
			if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return value.ToString();
			return string.Format(FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}", value);
		}
	}

	public class ImageOptions
	{
		public event EventHandler Changed;
		Image image;
		public Image Image { get => image; set { image = value; OnChanged(); } }
		protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
	}
}

namespace DevExpress.Utils.Drawing
{
	[Flags] public enum ObjectState { Disabled = 4, Selected = 8 }
	public enum ImageLayoutMode { Default, Stretch }
}

namespace DevExpress.Utils.Extensions { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.Frames { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.HtmlRender { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.Paint { internal static class NamespaceAnchor { } }
