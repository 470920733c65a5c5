// Stand-in for the editor bases of DevExpress.XtraEditors (part A): BaseControl, BaseEdit and the
// style-controller contract. BaseEdit keeps EditValue and raises EditValueChanging (cancellable) and
// EditValueChanged on itself and on its repository item, for values set by code and by the user alike.
using System;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	// Implemented by LayoutControl (part F); editors keep it in BaseControl.StyleController.
	public interface IStyleController { }

	public class BaseControl : Control
	{
		public IStyleController StyleController { get; set; }
	}

	public class BaseEdit : BaseControl
	{
		RepositoryItem properties; object editValue; bool refreshing;
		public IDXMenuManager MenuManager { get; set; }
		public event EventHandler EditValueChanged;
		public event ChangingEventHandler EditValueChanging;
		// Derived editors hide this with a typed one: public new RepositoryItemX Properties => (RepositoryItemX)base.Properties;
		public RepositoryItem Properties { get { if (properties == null) AttachProperties(CreateRepositoryItem()); return properties; } }
		protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
		internal void AttachProperties(RepositoryItem item)
		{
			if (properties != null) properties.PropertiesChanged -= OnItemPropertiesChanged;
			properties = item;
			item.PropertiesChanged += OnItemPropertiesChanged;
			OnPropertiesChanged();
		}
		void OnItemPropertiesChanged(object sender, EventArgs e) => OnPropertiesChanged();
		// Called when the properties are attached and whenever they change: apply them to the display.
		protected virtual void OnPropertiesChanged() { }
		public object EditValue { get => editValue; set => SetEditValue(value, true); }
		// Stores a value without raising any event (hosts loading a cell or bar value into their editor).
		public void SetEditValueSilent(object value) => SetEditValue(value, false);
		// A user change made in the derived editor's display: raises the events like a set in code. Returns
		// false (and shows EditValue again) when a handler cancels it; ignored while the display is refreshed.
		protected bool PushEditValue(object value)
		{
			if (refreshing) return false;
			if (SetEditValue(value, true)) return true;
			RefreshDisplay();
			return false;
		}
		// Maps a value to the type the editor keeps (e.g. a number); called before the comparison.
		protected virtual object ConvertEditValue(object value) => value;
		// EditValue has a new value: show it.
		protected virtual void OnEditValueSet() { }
		protected virtual void OnEditValueChanging(ChangingEventArgs e)
		{
			EditValueChanging?.Invoke(this, e);
			Properties.RaiseEditValueChanging(this, e);
		}
		protected virtual void OnEditValueChanged(EventArgs e)
		{
			EditValueChanged?.Invoke(this, e);
			Properties.RaiseEditValueChanged(this, e);
		}
		bool SetEditValue(object value, bool raise)
		{
			value = ConvertEditValue(value);
			if (Equals(editValue, value)) return true;
			if (raise)
			{
				var e = new ChangingEventArgs(value);
				OnEditValueChanging(e);
				if (e.Cancel) return false;
				value = e.NewValue;
			}
			editValue = value;
			RefreshDisplay();
			if (raise) OnEditValueChanged(EventArgs.Empty);
			return true;
		}
		void RefreshDisplay()
		{
			refreshing = true;
			try { OnEditValueSet(); } finally { refreshing = false; }
		}
		protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); Properties.RaiseKeyDown(this, e); }
		protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); Properties.RaiseKeyUp(this, e); }
		protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); Properties.RaiseMouseDown(this, e); }
		protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); Properties.RaiseMouseUp(this, e); }
		protected override void Dispose(bool disposing)
		{
			if (disposing && properties != null) properties.PropertiesChanged -= OnItemPropertiesChanged;
			base.Dispose(disposing);
		}
	}
}
