// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem (part A): the editor settings shared by a
// standalone editor (BaseEdit.Properties) or by the editors a bar, tree or grid hosts for it. Its events
// are raised by the editor that uses it (sender = that editor).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
	public class RepositoryItem : Component, ISupportInitialize
	{
		bool readOnly; int initCount;
		public RepositoryItem() { Appearance.Changed += (s, e) => OnPropertiesChanged(); }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
		public event EventHandler PropertiesChanged;
		public bool IsLoading => initCount > 0;
		// Derived items call this from their setters; it is held back until EndInit.
		protected void OnPropertiesChanged() { if (initCount == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty); }
		public void BeginInit() => initCount++;
		public void EndInit() { if (initCount > 0 && --initCount == 0) OnPropertiesChanged(); }

		// A new editor control that uses this very item as its Properties (for bars, trees and grids).
		public BaseEdit CreateEditor() { var editor = CreateEditorInstance(); editor.AttachProperties(this); return editor; }
		protected virtual BaseEdit CreateEditorInstance() => new BaseEdit();

		public event EventHandler EditValueChanged;
		public event ChangingEventHandler EditValueChanging;
		public event KeyEventHandler KeyDown;
		public event KeyEventHandler KeyUp;
		public event MouseEventHandler MouseDown;
		public event MouseEventHandler MouseUp;
		public event ButtonPressedEventHandler ButtonClick;
		public event ButtonPressedEventHandler ButtonPressed;
		public void RaiseEditValueChanged(object editor, EventArgs e) => EditValueChanged?.Invoke(editor, e);
		public void RaiseEditValueChanging(object editor, ChangingEventArgs e) => EditValueChanging?.Invoke(editor, e);
		public void RaiseKeyDown(object editor, KeyEventArgs e) => KeyDown?.Invoke(editor, e);
		public void RaiseKeyUp(object editor, KeyEventArgs e) => KeyUp?.Invoke(editor, e);
		public void RaiseMouseDown(object editor, MouseEventArgs e) => MouseDown?.Invoke(editor, e);
		public void RaiseMouseUp(object editor, MouseEventArgs e) => MouseUp?.Invoke(editor, e);
		public void RaiseButtonClick(object editor, ButtonPressedEventArgs e) => ButtonClick?.Invoke(editor, e);
		public void RaiseButtonPressed(object editor, ButtonPressedEventArgs e) => ButtonPressed?.Invoke(editor, e);
	}

	public class RepositoryItemCollection : Collection<RepositoryItem>
	{
		public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
	}
}
