// Stand-in for the text-box editors of DevExpress.XtraEditors (part B): TextEdit, MemoEdit, ButtonEdit,
// ComboBoxEdit, ImageComboBoxEdit, FontEdit, ColorEdit, ColorPickEdit and MemoExEdit. Each shows a TextBox
// (and its buttons); typing, picking from the drop-down list or the colour dialog sets EditValue with the
// events of a set in code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public class TextEdit : BaseEdit
	{
		internal readonly TextBox box; bool showing;
		public TextEdit()
		{
			box = CreateTextBox();
			box.Dock = DockStyle.Fill;
			box.TextChanged += (s, e) => { if (!showing) PushEditValue(ParseText(box.Text)); OnTextChanged(e); };
			// Only the Numeric mask type takes effect here, and only by dropping keys that cannot
			// be part of a number; EditMask is ignored in this stub, unlike DevExpress, which
			// formats and checks input by the mask.
			box.KeyPress += (s, e) => { if (IsNumeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && "-+.,eE".IndexOf(e.KeyChar) < 0) e.Handled = true; };
			box.KeyDown += (s, e) => OnKeyDown(e);
			box.KeyUp += (s, e) => OnKeyUp(e);
			box.MouseDown += (s, e) => OnMouseDown(e);
			box.MouseUp += (s, e) => OnMouseUp(e);
			box.Leave += (s, e) => ShowText(false);
			Controls.Add(box);
		}
		internal virtual TextBox CreateTextBox() => new TextBox();
		protected override Size DefaultSize => new Size(100, 20);
		public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
		public bool ReadOnly { get => Properties.ReadOnly; set => Properties.ReadOnly = value; }
		public override string Text { get => box?.Text ?? ""; set => EditValue = value; }
		internal virtual bool IsNumeric => Properties.Mask.MaskType == MaskType.Numeric;
		internal virtual bool TextEditable => true;
		// The text the user typed, as the value the editor keeps.
		internal virtual object ParseText(string text) => text;
		internal virtual string DisplayText => EditValue is IFormattable f ? f.ToString(null, CultureInfo.CurrentCulture) : EditValue?.ToString() ?? "";
		protected override void OnEditValueSet() => ShowText();
		// While the user types, text that already stands for EditValue is left as typed (until the box is left).
		internal void ShowText(bool typed = true)
		{
			string s = DisplayText;
			if (box.Text == s || typed && box.Focused && Equals(ParseText(box.Text), EditValue)) return;
			showing = true;
			try { box.Text = s; } finally { showing = false; }
		}
		protected override void OnPropertiesChanged()
		{
			var p = Properties;
			box.ReadOnly = p.ReadOnly || !TextEditable;
			box.BackColor = p.ReadOnly ? SystemColors.Control : SystemColors.Window;
			// A MaxLength of 0 leaves the TextBox's 32767-character limit in this stub, whereas
			// DevExpress treats 0 as no limit.
			box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
			var h = p.Appearance.Options.UseTextOptions ? p.Appearance.TextOptions.HAlignment : HorzAlignment.Default;
			box.TextAlign = h == HorzAlignment.Far ? HorizontalAlignment.Right : h == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
			if (p.Appearance.Font != null) box.Font = p.Appearance.Font;
			ShowText();
		}
		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
	}

	public class MemoEdit : TextEdit
	{
		internal override TextBox CreateTextBox() => new TextBox { Multiline = true, AutoSize = false, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical };
		public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
		// Mono keeps a docked multi-line box one line high, so the memo sizes it itself.
		protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); box.Bounds = ClientRectangle; }
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
	}

	// A text box with the item's buttons at its right: clicking one raises ButtonClick and the button's own Click.
	public class ButtonEdit : TextEdit
	{
		readonly Panel strip = new Panel { Dock = DockStyle.Right, Width = 0 };
		readonly List<EditorButton> shown = new List<EditorButton>();
		public ButtonEdit()
		{
			Controls.Add(strip);
			box.MouseClick += (s, e) => { if (HasPopup && !TextEditable && !Properties.ReadOnly) OnDropDown(); };
		}
		public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
		internal override bool TextEditable => Properties.TextEditStyle == TextEditStyles.Standard;
		protected override void OnCreateControl() { base.OnCreateControl(); _ = Properties; }
		protected override void OnPropertiesChanged()
		{
			base.OnPropertiesChanged();
			var buttons = Properties.Buttons;
			if (shown.Count == buttons.Count && shown.TrueForAll(buttons.Contains)) return;
			foreach (Control c in strip.Controls) c.Dispose();
			strip.Controls.Clear(); shown.Clear(); shown.AddRange(buttons);
			foreach (var eb in shown)
			{
				var b = new GlyphButton(eb);
				b.Click += (s, e) => ClickButton(eb);
				strip.Controls.Add(b);
			}
			strip.Width = 0;
			foreach (Control c in strip.Controls) strip.Width += c.Width;
		}
		sealed class GlyphButton : Button
		{
			readonly EditorButton button;
			internal GlyphButton(EditorButton button)
			{
				this.button = button;
				Dock = DockStyle.Right; TabStop = false; Padding = Padding.Empty;
				if (Glyph == 0) Text = button.Caption;
				Width = Glyph == 0 ? TextRenderer.MeasureText(Text, Font).Width + 8 : 18;
			}
			int Glyph => button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.Down ? 1 : button.Kind == ButtonPredefines.Ellipsis ? 2 : 0;
			protected override void OnPaint(PaintEventArgs e)
			{
				base.OnPaint(e);
				int x = Width / 2, y = Height / 2; var brush = Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText;
				if (Glyph == 1) e.Graphics.FillPolygon(brush, new[] { new Point(x - 4, y - 2), new Point(x + 5, y - 2), new Point(x, y + 3) });
				else if (Glyph == 2) for (int i = -1; i <= 1; i++) e.Graphics.FillRectangle(brush, x + i * 4 - 1, y + 2, 2, 2);
			}
		}
		// The drop-down button of an editor with a popup opens it; any other button raises ButtonClick and its Click.
		internal void ClickButton(EditorButton b)
		{
			if (HasPopup && (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.Down)) { if (!Properties.ReadOnly) OnDropDown(); return; }
			Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(b));
			b.PerformClick();
		}
		internal virtual bool HasPopup => false;
		// Opens the popup (also on a click in the text of an editor that cannot be typed in).
		internal virtual void OnDropDown() { }
		// Picking closes the popup as an item click does, which also lets go of the keyboard capture
		// (Mono keeps a popup closed by Close() as the capture, and fails on it once it is disposed).
		internal sealed class Popup : ToolStripDropDown
		{
			internal void Pick() { OnItemClicked(new ToolStripItemClickedEventArgs(Items[0])); Close(); }
		}
		internal Popup ShowPopup(Control content, Action closed)
		{
			var host = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size };
			var drop = new Popup { Padding = Padding.Empty };
			drop.Items.Add(host);
			drop.Closed += (s, e) => { closed?.Invoke(); if (IsHandleCreated) BeginInvoke((Action)drop.Dispose); else drop.Dispose(); };
			drop.Show(this, new Point(0, Height));
			content.Focus();
			return drop;
		}
	}

	public class ComboBoxEdit : ButtonEdit
	{
		int lastIndex = -1;
		public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
		public event EventHandler SelectedIndexChanged;
		internal virtual IList ItemList => Properties.Items;
		internal virtual object ItemValue(object item) => item;
		internal virtual string ItemText(object item) => item?.ToString() ?? "";
		public int SelectedIndex
		{
			get { var l = ItemList; for (int i = 0; i < l.Count; i++) if (Equals(ItemValue(l[i]), EditValue)) return i; return -1; }
			set { var l = ItemList; EditValue = value >= 0 && value < l.Count ? ItemValue(l[value]) : null; }
		}
		public object SelectedItem
		{
			get { int i = SelectedIndex; return i >= 0 ? ItemList[i] : null; }
			set { EditValue = value == null ? null : ItemValue(value); }
		}
		// A drop-down list shows its whole text as selected.
		public string SelectedText => TextEditable ? box.SelectedText : Text;
		internal override string DisplayText { get { int i = SelectedIndex; return i >= 0 ? ItemText(ItemList[i]) : base.DisplayText; } }
		internal override object ParseText(string text)
		{
			foreach (var item in ItemList) if (ItemText(item) == text) return ItemValue(item);
			return text;
		}
		protected override void OnEditValueChanged(EventArgs e)
		{
			base.OnEditValueChanged(e);
			int i = SelectedIndex;
			if (i == lastIndex) return;
			lastIndex = i;
			SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
		}
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.Handled || Properties.ReadOnly) return;
			if (e.KeyCode == Keys.F4 || e.Alt && e.KeyCode == Keys.Down) { OnDropDown(); e.Handled = true; }
			else if (!TextEditable && (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up))
			{
				int i = SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
				if (i >= 0 && i < ItemList.Count) PushEditValue(ItemValue(ItemList[i]));
				e.Handled = true;
			}
		}
		internal override bool HasPopup => true;
		internal override void OnDropDown()
		{
			var items = ItemList;
			var list = new ListBox { BorderStyle = BorderStyle.FixedSingle, IntegralHeight = false, Font = Font };
			foreach (var item in items) list.Items.Add(ItemText(item));
			list.SelectedIndex = SelectedIndex;
			list.Size = new Size(Width, Math.Max(1, Math.Min(Properties.DropDownRows, items.Count)) * list.ItemHeight + 4);
			int picked = -1;
			var drop = ShowPopup(list, () => { if (picked >= 0 && picked < items.Count) PushEditValue(ItemValue(items[picked])); });
			list.MouseClick += (s, e) => { picked = list.IndexFromPoint(e.Location); drop.Pick(); };
			list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { picked = list.SelectedIndex; drop.Pick(); } };
		}
	}

	public class ImageComboBoxEdit : ComboBoxEdit
	{
		readonly PictureBox glyph = new PictureBox { Dock = DockStyle.Left, Width = 0, SizeMode = PictureBoxSizeMode.CenterImage };
		public ImageComboBoxEdit() { Controls.Add(glyph); }
		public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
		internal override IList ItemList => Properties.Items;
		internal override object ItemValue(object item) => ((ImageComboBoxItem)item).Value;
		internal override string ItemText(object item) => ((ImageComboBoxItem)item).Description;
		protected override void OnEditValueSet() { base.OnEditValueSet(); ShowImage(); }
		protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); ShowImage(); }
		void ShowImage()
		{
			var item = SelectedItem as ImageComboBoxItem;
			glyph.Image = item == null ? null : ImageCollection.GetImageListImage(Properties.SmallImages, item.ImageIndex);
			glyph.Width = glyph.Image == null ? 0 : glyph.Image.Width + 4;
		}
	}

	public class FontEdit : ComboBoxEdit
	{
		public new RepositoryItemFontEdit Properties => (RepositoryItemFontEdit)base.Properties;
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemFontEdit();
	}

	// EditValue is a Color (Color.Empty until one is chosen); the drop-down button opens the colour dialog.
	public class ColorEdit : ButtonEdit
	{
		internal readonly Panel swatch = new Panel { Dock = DockStyle.Left, Width = 20, BorderStyle = BorderStyle.FixedSingle };
		public ColorEdit() { Controls.Add(swatch); SetEditValueSilent(Color.Empty); }
		public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();
		internal override bool TextEditable => false;
		public Color Color { get => EditValue is Color c ? c : Color.Empty; set => EditValue = value; }
		internal virtual Color ShownColor => Color;
		protected override object ConvertEditValue(object value)
		{
			if (value == null || value is DBNull) return Color.Empty;
			if (value is int argb) return Color.FromArgb(argb);
			if (value is string s) { try { return ColorTranslator.FromHtml(s); } catch (Exception) { return Color.Empty; } }
			return value;
		}
		internal override string DisplayText { get { var c = ShownColor; return c.IsEmpty ? "" : c.IsNamedColor ? c.Name : c.A < 255 ? $"{c.A}, {c.R}, {c.G}, {c.B}" : $"{c.R}, {c.G}, {c.B}"; } }
		protected override void OnEditValueSet() { base.OnEditValueSet(); swatch.BackColor = ShownColor.IsEmpty ? SystemColors.Window : Color.FromArgb(255, ShownColor); }
		protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); OnEditValueSet(); }
		internal override bool HasPopup => true;
		internal override void OnDropDown()
		{
			// Opens the system colour dialog in this stub, unlike DevExpress, whose colour editor
			// drops down its own palette popup.
			using (var d = new ColorDialog { Color = ShownColor, FullOpen = true })
				if (d.ShowDialog(FindForm()) == DialogResult.OK) PushEditValue(Color.FromArgb(d.Color.ToArgb()));
		}
	}

	public class ColorPickEdit : ColorEdit
	{
		public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorPickEdit();
		internal override Color ShownColor => Color.IsEmpty ? Properties.AutomaticColor : Color;
	}

	// A text editor whose drop-down button opens a larger memo.
	public class MemoExEdit : ButtonEdit
	{
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoExEdit();
		internal override bool TextEditable => false;
		internal override bool HasPopup => true;
		internal override void OnDropDown()
		{
			var memo = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, Size = new Size(Math.Max(Width, 200), 120), Text = Text };
			ShowPopup(memo, () => PushEditValue(memo.Text));
		}
	}
}
