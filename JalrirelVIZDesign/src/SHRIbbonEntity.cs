/*
 * Wraps DevExpress ribbon pages, page groups and bar items in entities that hold permission,
 * debug, visibility and custom-text state next to the controls. A page entity holds its group
 * entities. Each group holds reference entities, and each reference points to a menu entity plus
 * the BarItemLink where it appears. The menu, page and group constructors store the entity in the
 * control's Tag so the control maps back to it. Use flags flow downward: SetUserRecursion on a
 * page calls SetUse on itself, its groups and their menus. Debug wins over use, because every
 * SetUse returns early once the debug flag is set.
 */
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System.Runtime.ExceptionServices;
using Jalrirel.VIZDesign;

namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// Wraps one BarItem. Style and shortcut are read and written straight through to the item, and
    /// the values captured at construction let IsChange and RollbackRibbonStyle compare against or
    /// restore the starting state.
    /// </summary>
    class SHRibbonMenuEntity : ISHRibbonEntity
    {
        /// <summary>
        /// Both defaults are captured from the item in the constructor. The public setters can
        /// overwrite them, which changes what IsChange compares against.
        /// </summary>
        private BarShortcut _DefaultItemShortcut;
        private RibbonItemStyles _DefaultRibbonStyle;

        /// <summary>
        /// Writes through RibbonStyle to the wrapped item and leaves the default untouched, so
        /// IsChange then reports true unless the new style equals the default.
        /// </summary>
        public void SetRibbonStyle(RibbonItemStyles RibbonStyle)
        {
            this.RibbonStyle = RibbonStyle;
        }
        /// <summary>
        /// Restores the style captured in the constructor; there is no matching rollback for the
        /// shortcut.
        /// </summary>
        public void RollbackRibbonStyle()
        {
            RibbonStyle = DefaultRibbonStyle;
        }

        /// <summary>
        /// 儲存預設的ItemShortcut，用在比較是否有改過
        /// </summary>
        public BarShortcut DefaultItemShortcut
        {
            set { _DefaultItemShortcut = value; }
            get { return _DefaultItemShortcut; }
        }

        /// <summary>
        /// 儲存預設的RibbonStyle，用在比較是否有改過
        /// </summary>
        public RibbonItemStyles DefaultRibbonStyle
        {
            set { _DefaultRibbonStyle = value; }
            get { return _DefaultRibbonStyle; }
        }

        /// <summary>
        /// 取得ItemShortcut
        /// </summary>
        public BarShortcut ItemShortcut
        {
            get { return item.ItemShortcut; }
            set
            {
                item.ItemShortcut = value;
            }
        }

        /// <summary>
        /// 取得RibbonStyle
        /// </summary>
        public RibbonItemStyles RibbonStyle
        {
            get { return item.RibbonStyle; }
            set
            {
                item.RibbonStyle = value;
            }
        }
        /// <summary>
        /// Returns true when the current shortcut or style differs from its stored default, checked
        /// with the != operator; when both match it returns false.
        /// </summary>
        public bool IsChange()
        {
            if (DefaultItemShortcut != ItemShortcut)
            {
                return true;
            }
            if (DefaultRibbonStyle != RibbonStyle)
            {
                return true;
            }
            return false;
        }
        public bool Enabled
        {
            get { return item.Enabled; }
            set
            {
                item.Enabled = value;
            }
        }
        public int Id
        {
            get { return item.Id; }
        }
        public string Name
        {
            get { return item.Name; }
        }

        /// <summary>
        /// Custom entries get a leading asterisk, so a custom item captioned Export shows as
        /// *Export while OrgText stays Export.
        /// </summary>
        public string Text
        {
            get
            {
                if (IsCustom) return string.Format("*{0}", item.Caption); else return item.Caption;
            }
        }
        public string OrgText
        {
            get
            {
                return item.Caption;
            }
        }
        private BarItem _item;
        public BarItem item
        {
            get { return _item; }
            set { _item = value; }
        }
        /// <summary>
        /// Starts hidden (Visibility Never) with CanUse false, so the item stays out of the ribbon
        /// until SetUse(true) or SetDebug(false) runs. Tag points back to this entity so the entity
        /// can be found from a BarItem. A null item throws here because it is dereferenced first.
        /// </summary>
        public SHRibbonMenuEntity(BarItem item, bool Custom = false)
        {
            _CanInVisible = true;
            _UserVisible = true;
            item.Visibility = BarItemVisibility.Never;
            item.Tag = this;
            this.item = item;
            DefaultItemShortcut = item.ItemShortcut;
            DefaultRibbonStyle = item.RibbonStyle;
            _IsCustom = Custom;
        }
        private bool _CanUse;
        /// <summary>
        /// Ignored while debug is on, so permission changes cannot override debug state. Otherwise
        /// the flag drives both Enabled and Visibility: true gives an enabled, Always-visible item,
        /// and false gives a disabled, Never-visible one.
        /// </summary>
        internal void SetUse(bool value)
        {
            if (_isDebug == true) return;
            _CanUse = value;
            item.Enabled = value;
            if (value)
            {
                item.Visibility = BarItemVisibility.Always;
            }
            else
            {
                item.Visibility = BarItemVisibility.Never;
            }
        }
        public bool CanUse
        {
            get
            {
                return _CanUse;
            }
        }
        /// <summary>
        /// Starts true and changes only through SetCanInVisible or SetDebug.
        /// </summary>
        public bool CanInVisible
        {
            get
            {
                return _CanInVisible;
            }
        }
        private bool _CanInVisible;
        internal void SetCanInVisible(bool value)
        {
            _CanInVisible = value;
        }
        private bool _IsCustom;
        public bool IsCustom
        {
            get
            {
                return _IsCustom;
            }
        }
        private string _CustomText;
        public string CustomText
        {
            get { return _CustomText; }
            set { _CustomText = value; }
        }
        /// <summary>
        /// True for any non-empty CustomText; null and empty both count as no custom text.
        /// </summary>
        public bool IsCustomText
        {
            get
            {
                if (string.IsNullOrEmpty(CustomText))
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// True when the item has at least one link, that is, it is placed somewhere in the ribbon;
        /// a null item gives false.
        /// </summary>
        public bool linkedTab
        {
            get
            {
                if (item == null)
                {
                    return false;
                }
                if (item.Links.Count > 0)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Command, arguments and working directory are only stored here; nothing in this class
        /// reads them.
        /// </summary>
        private string _Command;
        private string _Arguments;
        private string _WorkingDirectory;
        public string Command { get { return _Command; } set { _Command = value; } }
        public string Arguments { get { return _Arguments; } set { _Arguments = value; } }
        public string WorkingDirectory { get { return _WorkingDirectory; } set { _WorkingDirectory = value; } }
        /// <summary>
        /// Kept separate from CanUse, and this class never applies it to the item.
        /// </summary>
        private bool _UserVisible;
        public bool UserVisible
        {
            get { return _UserVisible; }
            set
            {
                _UserVisible = value;
            }
        }
        private bool _isDebug;
        /// <summary>
        /// Debug mode hides the item and clears CanUse and CanInVisible, and sets item.Enabled to
        /// the opposite of the debug flag, so a debug item is disabled and never visible.
        /// </summary>
        internal void SetDebug(bool value)
        {
            _isDebug = value;
            item.Enabled = !value;
            _CanUse = !value;
            _CanInVisible = !value;
            // Leaving debug forces CanUse and CanInVisible to true and shows the item, whatever
            // SetUse set before. For example, SetUse(false), then SetDebug(true), then
            // SetDebug(false) ends with the item enabled and visible.
            if (value)
            {
                item.Visibility = BarItemVisibility.Never;
            }
            else
            {
                item.Visibility = BarItemVisibility.Always;
            }
        }
        public bool IsDebug
        {
            get { return _isDebug; }
        }
    }
    /// <summary>
    /// Wraps a RibbonPage and owns the list of group entities belonging to it; the list starts
    /// empty and is filled from outside this class.
    /// </summary>
    class SHRIbbonPageEntity : ISHRibbonEntity
    {
        private RibbonPage _Page;
        public RibbonPage Page
        {
            get { return _Page; }
            set { _Page = value; }
        }

        public string Name
        {
            get { return Page.Name; }
        }

        public string Text
        {
            get
            {
                if (IsCustom) return string.Format("*{0}", Page.Text); else return Page.Text;
            }
        }
        public string OrgText
        {
            get
            {
                return Page.Text;
            }
        }
        private List<SHRIbbonPageGroupEntity> _PageGroup;

        public List<SHRIbbonPageGroupEntity> PageGroup
        {
            get { return _PageGroup; }
            set { _PageGroup = value; }
        }

        public SHRIbbonPageEntity(RibbonPage page, bool Custom = false)
        {
            _CanInVisible = true;
            _UserVisible = true;
            page.Tag = this;
            Page = page;
            _IsCustom = Custom;
            PageGroup = new List<SHRIbbonPageGroupEntity>();
        }
        private bool _CanUse;
        internal void SetCanInVisible(bool value)
        {
            _CanInVisible = value;
        }
        /// <summary>
        /// Unlike the menu and group versions, this only records the flag and leaves the page's own
        /// visibility unchanged.
        /// </summary>
        internal void SetUse(bool value)
        {
            if (_isDebug == true) return;
            _CanUse = value;
        }
        /// <summary>
        /// Passes the flag to this page, then to each group, and each group passes it on to every
        /// menu it references. A group or menu in debug mode keeps its state, because its own
        /// SetUse returns early.
        /// </summary>
        internal void SetUserRecursion(bool value)
        {
            SetUse(value);
            foreach (var group in PageGroup)
            {
                group.SetUserRecursion(value);
            }
        }
        public bool CanUse
        {
            get { return _CanUse; }
        }
        private bool _CanInVisible;
        public bool CanInVisible
        {
            get
            {
                return _CanInVisible;
            }
        }
        private bool _IsCustom;
        public bool IsCustom
        {
            get
            {
                return _IsCustom;
            }
        }

        private string _CustomText;
        public string CustomText
        {
            get { return _CustomText; }
            set { _CustomText = value; }
        }
        public bool IsCustomText
        {
            get
            {
                if (string.IsNullOrEmpty(CustomText))
                {
                    return false;
                }
                return true;
            }
        }

        private bool _UserVisible;
        public bool UserVisible
        {
            get { return _UserVisible; }
            set { _UserVisible = value; }
        }
        private bool _isDebug;
        /// <summary>
        /// Only flips the flags; the RibbonPage itself is neither hidden nor shown.
        /// </summary>
        internal void SetDebug(bool value)
        {
            _isDebug = value;
            _CanUse = !value;
            _CanInVisible = !value;
        }
        public bool IsDebug
        {
            get { return _isDebug; }
        }
    }
    /// <summary>
    /// Wraps a RibbonPageGroup and lists the reference entities for the menu links shown in it.
    /// </summary>
    class SHRIbbonPageGroupEntity : ISHRibbonEntity
    {
        private RibbonPageGroup _Group;
        public RibbonPageGroup Group
        {
            get { return _Group; }
            set { _Group = value; }
        }

        public string Name
        {
            get { return Group.Name; }
        }

        public string Text
        {
            get
            {
                if (IsCustom) return string.Format("*{0}", Group.Text); else return Group.Text;
            }

        }
        public string OrgText
        {
            get
            {
                return Group.Text;
            }
        }

        private List<ShRibbonRefMenuEntity> _Menus;

        public List<ShRibbonRefMenuEntity> Menus
        {
            get { return _Menus; }
            set { _Menus = value; }
        }
        public SHRIbbonPageGroupEntity(RibbonPageGroup group, bool Custom = false)
        {
            _CanInVisible = true;
            _UserVisible = true;
            group.Tag = this;
            _IsCustom = Custom;
            Group = group;
            Menus = new List<ShRibbonRefMenuEntity>();
        }
        private bool _CanUse;
        /// <summary>
        /// Maps the flag straight onto Group.Visible, unless debug mode is on.
        /// </summary>
        internal void SetUse(bool value)
        {
            if (_isDebug == true) return;
            _CanUse = value;
            if (value)
            {
                Group.Visible = true;
            }
            else
            {
                Group.Visible = false;
            }
        }
        /// <summary>
        /// Applies the flag to this group, then to each referenced menu entity through
        /// SHRibbonMenu, so every entry in Menus needs a non-null SHRibbonMenu. If several
        /// references share one menu entity, all of them see the change, since it is made on the
        /// shared BarItem.
        /// </summary>
        internal void SetUserRecursion(bool value)
        {
            SetUse(value);
            foreach (var menu in Menus)
            {

                menu.SHRibbonMenu.SetUse(value);
            }
        }
        public bool CanUse
        {
            get { return _CanUse; }
        }
        private bool _CanInVisible;
        public bool CanInVisible
        {
            get
            {
                return _CanInVisible;
            }
        }
        internal void SetCanInVisible(bool value)
        {
            _CanInVisible = value;
        }
        private bool _IsCustom;
        public bool IsCustom
        {
            get
            {
                return _IsCustom;
            }
        }

        private string _CustomText;
        public string CustomText
        {
            get { return _CustomText; }
            set { _CustomText = value; }
        }
        public bool IsCustomText
        {
            get
            {
                if (string.IsNullOrEmpty(CustomText))
                {
                    return false;
                }
                return true;
            }
        }

        private bool _UserVisible;
        public bool UserVisible
        {
            get { return _UserVisible; }
            set { _UserVisible = value; }
        }
        private bool _isDebug;
        /// <summary>
        /// Hides the group while debugging and shows it again on exit, and sets CanUse and
        /// CanInVisible to the opposite of the flag.
        /// </summary>
        internal void SetDebug(bool value)
        {
            _isDebug = value;
            _CanUse = !value;
            _CanInVisible = !value;
            if (value)
            {
                Group.Visible = false;
            }
            else
            {
                Group.Visible = true;
            }
        }
        public bool IsDebug
        {
            get { return _isDebug; }
        }
    }
    /// <summary>
    /// Ties one BarItemLink to the shared menu entity it displays. Everything except UserVisible is
    /// read from that menu entity, with null for text and false for flags when no menu is attached.
    /// </summary>
    class ShRibbonRefMenuEntity : ISHRibbonEntity
    {
        private SHRibbonMenuEntity _ShRibbonMenu;
        private DevExpress.XtraBars.BarItemLink _link;
        public SHRibbonMenuEntity SHRibbonMenu { get { return _ShRibbonMenu; } set { _ShRibbonMenu = value; } }
        public DevExpress.XtraBars.BarItemLink link { get { return _link; } set { _link = value; } }
        public string Name
        {
            get
            {
                if (SHRibbonMenu == null) return null;
                return SHRibbonMenu.Name;
            }
        }

        public string Text
        {
            get
            {
                if (SHRibbonMenu == null) return null;
                return SHRibbonMenu.Text;
            }
        }
        public string OrgText
        {
            get
            {
                if (SHRibbonMenu == null) return null;
                return SHRibbonMenu.OrgText;
            }
        }
        public bool IsCustomText
        {
            get
            {
                if (SHRibbonMenu == null) return false;
                return SHRibbonMenu.IsCustomText;
            }
        }

        public bool CanUse
        {
            get
            {
                if (SHRibbonMenu == null) return false;
                return SHRibbonMenu.CanUse;
            }
        }
        public bool CanInVisible
        {
            get
            {
                if (SHRibbonMenu == null) return false;
                return SHRibbonMenu.CanInVisible;
            }
        }
        public bool IsCustom
        {
            get
            {
                if (SHRibbonMenu == null) return false;
                return SHRibbonMenu.IsCustom;
            }
        }
        /// <summary>
        /// Kept per reference rather than read from the menu, so two links of one item can differ
        /// here.
        /// </summary>
        private bool _UserVisible;
        public bool UserVisible
        {
            get { return _UserVisible; }
            set { _UserVisible = value; }
        }
        /// <summary>
        /// Neither argument is checked; a null menu makes the delegating properties return their
        /// fallback values.
        /// </summary>
        public ShRibbonRefMenuEntity(SHRibbonMenuEntity menu, DevExpress.XtraBars.BarItemLink link)
        {
            _UserVisible = true;
            SHRibbonMenu = menu;
            this.link = link;
        }
        public bool IsDebug
        {
            get
            {
                if (SHRibbonMenu == null) return false;
                return SHRibbonMenu.IsDebug;
            }
        }
    }
}
