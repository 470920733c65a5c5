// Stand-in for DevExpress.XtraEditors form bases and helpers (part A): XtraForm, XtraUserControl,
// XtraMessageBox (forwards to MessageBox) and WindowsFormsSettings.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
	public class FormIconOptions
	{
		readonly Form owner; Icon icon;
		public FormIconOptions(Form owner) { this.owner = owner; }
		// A null icon (the form's resources are absent) keeps the form's current icon.
		public Icon Icon { get => icon; set { icon = value; if (value != null) owner.Icon = value; } }
		public Image Image { get; set; }
	}

	public class XtraForm : Form
	{
		public XtraForm() { IconOptions = new FormIconOptions(this); }
		public FormIconOptions IconOptions { get; }
	}

	public class XtraUserControl : UserControl { }

	public static class XtraMessageBox
	{
		public static DialogResult Show(string text) => MessageBox.Show(text);
		public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
		public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
	}

	public static class WindowsFormsSettings
	{
		public static Font DefaultFont { get; set; }
		public static Font DefaultMenuFont { get; set; } = SystemFonts.MenuFont ?? Control.DefaultFont;
	}
}
