// Stand-in for the shared part of DevExpress.XtraEditors.Controls (part A): editor enums, event args
// and editor buttons.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DevExpress.XtraEditors.Controls
{
	/// <summary>
	/// Only four of the suite's button kinds are declared here; the suite's enum also has kinds
	/// such as Close, OK, Plus and Minus, and its member numbers may differ.
	/// </summary>
	public enum ButtonPredefines { Glyph, Ellipsis, Combo, Down }
	public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
	public enum BorderStyles { Default, NoBorder }
	public enum EditValueChangedFiringMode { Default }

	/// <summary>
	/// Unlike the suite's class, which also takes and exposes the old value, these args carry only
	/// NewValue.
	/// </summary>
	public class ChangingEventArgs : CancelEventArgs
	{
		public ChangingEventArgs(object newValue) { NewValue = newValue; }
		public object NewValue { get; set; }
	}
	public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

	public class BaseContainerValidateEditorEventArgs : EventArgs
	{
		public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
		public object Value { get; set; }
		public bool Valid { get; set; } = true;
		public string ErrorText { get; set; } = "";
	}
	public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

	public class ButtonPressedEventArgs : EventArgs
	{
		public ButtonPressedEventArgs(EditorButton button) { Button = button; }
		public EditorButton Button { get; }
	}
	public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

	public class EditorButton
	{
		public EditorButton() : this(ButtonPredefines.Ellipsis) { }
		public EditorButton(ButtonPredefines kind) : this(kind, "") { }
		public EditorButton(ButtonPredefines kind, string caption) { Kind = kind; Caption = caption ?? ""; }
		public ButtonPredefines Kind { get; set; }
		public string Caption { get; set; }
		public event EventHandler Click;
		// Called by the hosting editor when the button is clicked (after the repository item's ButtonClick).
		public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
	}

	public class EditorButtonCollection : Collection<EditorButton>
	{
		public event EventHandler CollectionChanged;
		public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
		protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); Changed(); }
		protected override void SetItem(int index, EditorButton item) { base.SetItem(index, item); Changed(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
		protected override void ClearItems() { base.ClearItems(); Changed(); }
		void Changed() => CollectionChanged?.Invoke(this, EventArgs.Empty);
	}
}
