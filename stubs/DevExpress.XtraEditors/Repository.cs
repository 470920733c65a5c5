// Stand-in for the repository items of DevExpress.XtraEditors.Repository and DevExpress.Office.UI (part B):
// the settings of each editor kind. Each item creates its editor (CreateEditorInstance), whose Properties is
// that very item, so a bar, tree or grid hosting the editor raises the events the program put on the item.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
	public class RepositoryItemTextEdit : RepositoryItem
	{
		int maxLength;
		public string Name { get; set; }
		public MaskProperties Mask { get; } = new MaskProperties();
		public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
		public DefaultBoolean AllowNullInput { get; set; }
		public bool AutoHeight { get; set; }
		protected override BaseEdit CreateEditorInstance() => new TextEdit();
	}

	public class RepositoryItemMemoEdit : RepositoryItemTextEdit
	{
		protected override BaseEdit CreateEditorInstance() => new MemoEdit();
	}

	public class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		EditorButton defaultButton; TextEditStyles textEditStyle;
		public RepositoryItemButtonEdit()
		{
			Buttons.Add(defaultButton = new EditorButton(DefaultButtonKind));
			Buttons.CollectionChanged += OnButtonsChanged;
		}
		protected virtual ButtonPredefines DefaultButtonKind => ButtonPredefines.Ellipsis;
		public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
		public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }
		void OnButtonsChanged(object sender, EventArgs e)
		{
			var d = defaultButton; defaultButton = null;
			// An item starts with one button; designer code (between BeginInit and EndInit) lists them all.
			if (d != null && IsLoading && Buttons.Count > 1 && Buttons[0] == d) Buttons.Remove(d);
			else OnPropertiesChanged();
		}
		protected override BaseEdit CreateEditorInstance() => new ButtonEdit();
	}

	public class RepositoryItemComboBox : RepositoryItemButtonEdit
	{
		public RepositoryItemComboBox() { Items.Changed = OnPropertiesChanged; }
		protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;
		public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
		public BorderStyles ButtonsStyle { get; set; }
		public int DropDownRows { get; set; } = 7;
		protected override BaseEdit CreateEditorInstance() => new ComboBoxEdit();
	}

	public class RepositoryItemImageComboBox : RepositoryItemComboBox
	{
		object smallImages;
		public RepositoryItemImageComboBox() { Items.Changed = OnPropertiesChanged; }
		public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
		// An ImageCollection or an ImageList (anything else shows no images).
		public object SmallImages { get => smallImages; set { smallImages = value; OnPropertiesChanged(); } }
		public object LargeImages { get; set; }
		protected override BaseEdit CreateEditorInstance() => new ImageComboBoxEdit();
	}

	public class RepositoryItemFontEdit : RepositoryItemComboBox
	{
		public RepositoryItemFontEdit() { foreach (var f in FontFamily.Families) Items.Add(f.Name); }
		protected override BaseEdit CreateEditorInstance() => new FontEdit();
	}

	public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
	{
		decimal minValue, maxValue, increment = 1; bool isFloatValue = true;
		/// <summary>
		/// In this stub the spin editor's only default button is a Combo drop-down arrow, unlike
		/// DevExpress, whose spin editor shows up and down spin buttons.
		/// </summary>
		protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;
		// MinValue == MaxValue means no limits.
		public decimal MinValue { get => minValue; set { minValue = value; OnPropertiesChanged(); } }
		public decimal MaxValue { get => maxValue; set { maxValue = value; OnPropertiesChanged(); } }
		public decimal Increment { get => increment; set { increment = value; OnPropertiesChanged(); } }
		public bool IsFloatValue { get => isFloatValue; set { isFloatValue = value; OnPropertiesChanged(); } }
		public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
		protected override BaseEdit CreateEditorInstance() => new SpinEdit();
	}

	public class RepositoryItemColorEdit : RepositoryItemButtonEdit
	{
		protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;
		protected override BaseEdit CreateEditorInstance() => new ColorEdit();
	}

	public class RepositoryItemColorPickEdit : RepositoryItemColorEdit
	{
		Color automaticColor = Color.Black;
		// Shown while EditValue is Color.Empty.
		public Color AutomaticColor { get => automaticColor; set { automaticColor = value; OnPropertiesChanged(); } }
		protected override BaseEdit CreateEditorInstance() => new ColorPickEdit();
	}

	public class RepositoryItemMemoExEdit : RepositoryItemButtonEdit
	{
		protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;
		protected override BaseEdit CreateEditorInstance() => new MemoExEdit();
	}

	// Popup editors the program only names: edited as text, with their drop-down button.
	public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
	{
		protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;
	}
	/// <summary>
	/// These three items create a plain ButtonEdit in this stub, as the popup container item does,
	/// so no checked list, calculator or calendar opens and their arrow button raises ButtonClick
	/// instead; DevExpress creates a CheckedComboBoxEdit, CalcEdit and DateEdit with those popups.
	/// </summary>
	public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupContainerEdit { }
	public class RepositoryItemCalcEdit : RepositoryItemPopupContainerEdit { }
	public class RepositoryItemDateEdit : RepositoryItemPopupContainerEdit { }

	public class RepositoryItemCheckEdit : RepositoryItem
	{
		string caption = ""; CheckStyles checkStyle;
		public string Name { get; set; }
		public string Caption { get => caption; set { caption = value ?? ""; OnPropertiesChanged(); } }
		public CheckStyles CheckStyle { get => checkStyle; set { checkStyle = value; OnPropertiesChanged(); } }
		public int RadioGroupIndex { get; set; } = -1;
		public bool AutoHeight { get; set; }
		protected override BaseEdit CreateEditorInstance() => new CheckEdit();
	}
	/// <summary>
	/// Creates a CheckEdit in this stub, unlike DevExpress, which shows a toggle switch editor.
	/// </summary>
	public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit { }

	public class RepositoryItemPictureEdit : RepositoryItem
	{
		PictureSizeMode sizeMode; BorderStyles borderStyle;
		public string Name { get; set; }
		public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnPropertiesChanged(); } }
		public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; OnPropertiesChanged(); } }
		public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
		public bool ShowMenu { get; set; }
		public bool AllowFocused { get; set; }
		protected override BaseEdit CreateEditorInstance() => new PictureEdit();
	}

	public class RepositoryItemRadioGroup : RepositoryItem
	{
		int columns;
		public RepositoryItemRadioGroup() { Items.Changed = OnPropertiesChanged; }
		public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
		// 0: one row when the editor is lower than the items stacked, else one column.
		public int Columns { get => columns; set { columns = value; OnPropertiesChanged(); } }
		protected override BaseEdit CreateEditorInstance() => new RadioGroup();
	}

	public class RepositoryItemTrackBar : RepositoryItem
	{
		int minimum, maximum = 10;
		public int Minimum { get => minimum; set { minimum = value; OnPropertiesChanged(); } }
		public int Maximum { get => maximum; set { maximum = value; OnPropertiesChanged(); } }
		public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
		protected override BaseEdit CreateEditorInstance() => new TrackBarControl();
	}
	/// <summary>
	/// Creates the same one-thumb TrackBarControl in this stub, unlike DevExpress, whose range
	/// track bar has two thumbs for a start and an end value.
	/// </summary>
	public class RepositoryItemRangeTrackBar : RepositoryItemTrackBar { }
	public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar
	{
		protected override BaseEdit CreateEditorInstance() => new ZoomTrackBarControl();
	}
}

namespace DevExpress.Office.UI
{
	public class RepositoryItemOfficeColorPickEdit : DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit { }
}
