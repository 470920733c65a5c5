// Stand-in for DevExpress.XtraEditors.ButtonPanel, .ButtonsPanelControl and the header-button event data (part B): the header buttons of
// a GroupControl. A check-style GroupBoxButton toggles IsChecked when clicked and raises CheckedChanged.
using System;
using System.Collections.ObjectModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.ButtonPanel
{
	public class ButtonProperties
	{
		internal Action Changed;
		string caption;
		public string Caption { get => caption; set { caption = value; Changed?.Invoke(); } }
	}

	public interface IBaseButton
	{
		ButtonProperties Properties { get; }
		bool? IsChecked { get; }
		event EventHandler CheckedChanged;
	}

	public class BaseButtonCollection : Collection<IBaseButton>
	{
		internal event EventHandler CollectionChanged;
		public void AddRange(IBaseButton[] buttons) { foreach (var b in buttons) Add(b); }
		protected override void InsertItem(int index, IBaseButton item) { base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
		protected override void SetItem(int index, IBaseButton item) { base.SetItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
		protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
	}
}

namespace DevExpress.XtraBars.Docking2010
{
	// The suite keeps the header-button event data in this namespace (its ButtonStyle lives here too, part C).
	public class BaseButtonEventArgs : EventArgs { }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
	using DevExpress.XtraEditors.ButtonPanel;

	public class ButtonImageOptions : ImageOptions { }

	public class GroupBoxButton : IBaseButton
	{
		readonly bool checkStyle; bool isChecked;
		// style is the suite's DevExpress.XtraBars.Docking2010.ButtonStyle (PushButton or CheckButton).
		public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, Enum style, string toolTip, int visibleIndex,
			bool enabled, object superTip, bool useImage, bool isChecked, bool visible, object tag, int groupIndex)
		{
			Properties.Caption = caption;
			checkStyle = style != null && style.ToString() == "CheckButton";
			this.isChecked = isChecked;
		}
		public ButtonProperties Properties { get; } = new ButtonProperties();
		public bool? IsChecked => isChecked;
		public event EventHandler CheckedChanged;
		internal void PerformClick()
		{
			if (!checkStyle) return;
			isChecked = !isChecked;
			Properties.Changed?.Invoke();
			CheckedChanged?.Invoke(this, EventArgs.Empty);
		}
	}
}
