/*
 * Wraps a DevExpress RibbonControl in entity objects so that its pages, groups, items and quick
 * access toolbar can be customised at runtime and later restored. The constructor takes a snapshot
 * of the ribbon as designed. Items go into Menus and dicMenus by Id, pages and groups go into
 * Pages, and their names go into dicAll, with reference entities linking items to their groups.
 * SetMenu then marks which of these are used, based on an XML string. Custom pages, groups and
 * buttons take names or ids from one shared counter, and DeleteCustomSh removes them again.
 * dicShotCut keeps each key combination bound to at most one menu.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;

namespace Jalrirel.VIZDesign
{
    public class SHRIbbonMenuManager
    {
        RibbonControl _ribbon;

        public RibbonControl ribbon
        {
            get { return _ribbon; }
            set { _ribbon = value; }
        }
        List<SHRibbonMenuEntity> _Menus;

        internal List<SHRibbonMenuEntity> Menus
        {
            get { return _Menus; }
            set { _Menus = value; }
        }
        /// <summary>
        /// Menu entities keyed by BarItem.Id; GetSHRibbonMenu, quick toolbar setup and the
        /// hidden-menu part of SetMenu all look items up here.
        /// </summary>
        internal Dictionary<int, SHRibbonMenuEntity> dicMenus;
        /// <summary>
        /// One name space shared by pages, groups and designed menus; Dictionary.Add throws if two
        /// of them share a Name, and SetMenu casts entries by the XML element they were found
        /// under.
        /// </summary>
        internal Dictionary<string, ISHRibbonEntity> dicAll;
        internal List<SHRIbbonPageEntity> Pages;
        internal List<SHRibonQuickMenuEntity> QuickMenu;
        /// <summary>
        /// Reverse index from shortcut to the single menu that owns it, maintained by the
        /// constructor, SetMenuShortcut and DeleteCustomSh.
        /// </summary>
        internal Dictionary<BarShortcut, SHRibbonMenuEntity> dicShotCut;
        /// <summary>
        /// Key combinations that GetEnableShortcutList leaves out of the offered list; filled once
        /// by DisableMenuShortcut.
        /// </summary>
        internal HashSet<BarShortcut> dicDisableShotCut;
        /// <summary>
        /// type selects the name list: 0 is checked against pages, 1 against groups and 2 against
        /// items, as the constructor calls it. For example, ("HomeTab", 0) returns true but
        /// ("HomeTab", 1) returns false, and any other type returns false.
        /// </summary>
        public bool IsDebugTab(string name, int type)
        {

            if (type == 0)
            {
                string[] hidetabs = { "HomeTab" };
                foreach (string h in hidetabs)
                {
                    if (name.Equals(h))
                        return true;
                }
            }

            if (type == 1)
            {
                string[] hidegroups = { "HomeLayoutTab", "HomeDesignTab", "DesignCanvasTab", "DesignScrollTab" };
                foreach (string h in hidegroups)
                {
                    if (name.Equals(h))
                        return true;
                }
            }

            if (type == 2)
            {
              
                string[] hidetabs = { "ToolsAddinVIZM" };
                foreach (string h in hidetabs)
                {
                    if (name.Equals(h))
                        return true;
                }
            }
            
            return false;
        }
        public SHRIbbonMenuManager(RibbonControl rc)
        {
            // Custom ids and generated names start above 2000, so the first automatic one is 2001.
            CustomMenuMaxID = 2000;
            Menus = new List<SHRibbonMenuEntity>();
            Pages = new List<SHRIbbonPageEntity>();
            dicMenus = new Dictionary<int, SHRibbonMenuEntity>();
            dicAll = new Dictionary<string, ISHRibbonEntity>();
            dicShotCut = new Dictionary<BarShortcut, SHRibbonMenuEntity>();
            QuickMenu = new List<SHRibonQuickMenuEntity>();
            dicDisableShotCut = new HashSet<BarShortcut>();
            ribbon = rc;
            // Items are wrapped before pages are walked, because the group loop below resolves
            // links through GetSHRibbonMenu, which only finds items already in dicMenus.
            foreach (BarItem item in ribbon.Items)
            {
                
                // Items with Id 0 or below are not wrapped, and neither are the seven names listed
                // next, so links to them are dropped from the groups below.
                if (item.Id > 0)
                {
                    if (item.Name.Equals("sh1921") || item.Name.Equals("sh1920")
                        || item.Name.Equals("sh1925") || item.Name.Equals("sh1927") || item.Name.Equals("sh1922_1") || item.Name.Equals("sh1918") || item.Name.Equals("sh1919"))
                    {


                    }
                    else
                    {
                        SHRibbonMenuEntity men = new SHRibbonMenuEntity(item);
                        Menus.Add(men);
                        // A repeated Id still lands in Menus, but only the first entity is
                        // indexed, and dicAll receives the name only together with that first
                        // entity.
                        if (!dicMenus.ContainsKey(men.Id))
                        {
                            dicMenus.Add(men.Id, men);
                            dicAll.Add(men.Name, men);
                        }

                        if (men.ItemShortcut.IsExist)
                        {
                            // When two designed items share a shortcut, the first one met keeps it
                            // and the later one loses both its current and its default shortcut,
                            // so each key stays mapped to one menu.
                            if (dicShotCut.ContainsKey(men.ItemShortcut))
                            {
                                men.ItemShortcut = BarShortcut.Empty;
                                men.DefaultItemShortcut = BarShortcut.Empty;
                            }
                            else
                            {
                                dicShotCut.Add(men.ItemShortcut, men);
                            }
                        }

                        if (IsDebugTab(item.Name, 2))
                        {
                            men.SetDebug(true);
                        }
                    }
                }
                
            }

            foreach (RibbonPage page in ribbon.Pages)
            {
                SHRIbbonPageEntity pageentity = new SHRIbbonPageEntity(page);
                if (IsDebugTab(pageentity.Name, 0))
                {
                    pageentity.SetDebug(true);
                }
                // Page and group names are added with Add, so a page or group whose name matches
                // an existing item or another page throws here.
                Pages.Add(pageentity); dicAll.Add(pageentity.Name, pageentity);
                foreach (RibbonPageGroup group in page.Groups)
                {
                    SHRIbbonPageGroupEntity groupentity = new SHRIbbonPageGroupEntity(group);
                    if (IsDebugTab(groupentity.Name, 1))
                    {
                        groupentity.SetDebug(true);
                    }
                    pageentity.PageGroup.Add(groupentity);
                    dicAll.Add(groupentity.Name, groupentity);

                    foreach (BarItemLink link in group.ItemLinks)
                    {
                        if (link.Item != null)
                        {
                            if (link.ItemId > 0)
                            {
                                // Links whose item was skipped above get null back and are left
                                // out of the group entity.
                                SHRibbonMenuEntity men = GetSHRibbonMenu(link.Item);
                                if (men != null)
                                {
                                   
                                    if (IsDebugTab(men.Name, 2))
                                    {
                                        men.SetDebug(true);
                                    }
                                    ShRibbonRefMenuEntity refmen = new ShRibbonRefMenuEntity(men, link);
                                    groupentity.Menus.Add(refmen);
                                }
                            }
                        }
                    }
                }
            }
            // Records the designed quick toolbar, including group separators, so
            // SetDefaultQuickMenu can rebuild it later; links to unindexed items are ignored.
            foreach (BarItemLink link in ribbon.QuickToolbarItemLinks)
            {
                int id = link.Item.Id;
                if (dicMenus.ContainsKey(id))
                {
                    QuickMenu.Add(new SHRibonQuickMenuEntity(dicMenus[id], link, link.BeginGroup));
                }
            }

            ((SHRIbbonPageEntity)dicAll["HomeTab"]).SetCanInVisible(false);
            // The ribbon must contain a page named "HomeTab"; otherwise the indexer just above
            // throws KeyNotFoundException. After that, InitMenu() calls SetUserRecursion(false) on
            // every page.
            InitMenu();
            DisableMenuShortcut();
        }

        private void DisableMenuShortcut()
        {
            dicDisableShotCut.Add(new BarShortcut(Keys.Escape));
            dicDisableShotCut.Add(new BarShortcut(Keys.Space));
            dicDisableShotCut.Add(new BarShortcut(Keys.X | Keys.Shift));
            dicDisableShotCut.Add(new BarShortcut(Keys.Y | Keys.Shift));
            dicDisableShotCut.Add(new BarShortcut(Keys.B | Keys.Shift));
            dicDisableShotCut.Add(new BarShortcut(Keys.Delete));
            dicDisableShotCut.Add(new BarShortcut(Keys.S));
            dicDisableShotCut.Add(new BarShortcut(Keys.LWin));
        }

        /// <summary>
        /// Returns null for items that were never indexed, such as the skipped names or Id 0.
        /// </summary>
        internal SHRibbonMenuEntity GetSHRibbonMenu(BarItem ctrl)
        {
            if (dicMenus.ContainsKey(ctrl.Id))
            {
                return dicMenus[ctrl.Id];
            }
            return null;
        }

        /// <summary>
        /// Expects a root element holding SHRIbbonPageEntity elements (with group and then menu
        /// children, each identified by a Name attribute) and SHRibbonMenuEntity elements
        /// identified by an Id attribute. Only the listed entities get SetUse or
        /// SetUserRecursion(true), after InitMenu has reset every page.
        /// </summary>
        internal void SetMenu(String XmlString)
        {
            InitMenu();

            XmlDocument xm = new XmlDocument();
            // With no resolver, external DTDs and entities named in the string are not fetched
            // while it is parsed.
            xm.XmlResolver = null;
            xm.InnerXml = XmlString;
            //페이지
            foreach (XmlNode node in xm.SelectNodes("/root/SHRIbbonPageEntity"))
            {
                // GetNamedItem returns null when the attribute is absent, so each element is
                // required to carry a Name.
                string key = node.Attributes.GetNamedItem("Name").Value;
                //페이지 null 체크 및 사용체크
                if (!string.IsNullOrWhiteSpace(key) && dicAll.ContainsKey(key))
                {

                    // The cast assumes the name refers to a page; a group or menu name under this
                    // element throws InvalidCastException.
                    SHRIbbonPageEntity item = (SHRIbbonPageEntity)dicAll[key];
                    XmlNodeList chldNode = node.ChildNodes;
                    //페이지는 사용하지만 그룹리스트가 없으면 서브 메뉴까지 사용
                    if (chldNode.Count == 0)
                    {
                        item.SetUserRecursion(true);
                    }
                    else
                    {
                        //페이지 사용
                        item.SetUse(true);
                        //페이지그룹
                        foreach (XmlNode nodeGroup in chldNode)
                        {
                            string keygroup = nodeGroup.Attributes.GetNamedItem("Name").Value;
                            if (!string.IsNullOrEmpty(keygroup) && dicAll.ContainsKey(keygroup))
                            {
                                SHRIbbonPageGroupEntity itemgroup = (SHRIbbonPageGroupEntity)dicAll[keygroup];
                                XmlNodeList chldMenu = nodeGroup.ChildNodes;
                                //페이지 사용하지만 메뉴리스트가 없으면 그룹까지 사용 
                                if (chldMenu.Count == 0)
                                {
                                    itemgroup.SetUserRecursion(true);
                                }
                                else
                                {
                                    itemgroup.SetUse(true);
                                    foreach (XmlNode nodemenu in chldMenu)
                                    {
                                        string keymenu = nodemenu.Attributes.GetNamedItem("Name").Value;
                                        if (!string.IsNullOrEmpty(keymenu) && dicAll.ContainsKey(keymenu))
                                        {
                                            SHRibbonMenuEntity itemmenu = (SHRibbonMenuEntity)dicAll[keymenu];
                                            itemmenu.SetUse(true); ;
                                        }
                                    }


                                }
                            }
                        }
                    }
                }
            }
                        //은닉된 메뉴목록
            foreach (XmlNode node in xm.SelectNodes("/root/SHRibbonMenuEntity"))
            {
                // Menus listed here are marked used by numeric Id, whatever page they are on;
                // Convert.ToInt32 throws FormatException on a non-numeric Id.
                string hide = node.Attributes.GetNamedItem("Id").Value;
                if (!string.IsNullOrEmpty(hide))
                {
                    int keyhide = Convert.ToInt32(hide);
                    if (dicMenus.ContainsKey(keyhide))
                    {
                        dicMenus[keyhide].SetUse(true);
                    }
                }
            }
        }

        /// <summary>
        /// With the default false this clears usage on every page and, by way of SetUserRecursion,
        /// below it; passing true marks everything used.
        /// </summary>
        internal void InitMenu(bool b = false)
        {
            foreach (SHRIbbonPageEntity page in Pages)
            {
                page.SetUserRecursion(b);
            }
        }
        internal void DeleteAllCustom()
        {
            // Resets the counter so custom items created after a full wipe number from 2001 again.
            CustomMenuMaxID = 2000;
            // Both loops run backwards because DeleteCustomSh removes entries from ribbon.Pages
            // and Menus while they are being walked. Each page's Tag is cast to ISHRibbonEntity.
            for (int i = ribbon.Pages.Count - 1; i > -1 ; i--)
            {
                DeleteCustomSh((ISHRibbonEntity)ribbon.Pages[i].Tag);
            }
            for (int i = Menus.Count - 1; i > -1 ; i--)
            {
                DeleteCustomSh(Menus[i]);
            }
        }

        /// <summary>
        /// Only unlinks the menu's item from this group; the menu entity, its id and its shortcut
        /// stay registered.
        /// </summary>
        internal bool DeleteCustomSh(SHRIbbonPageGroupEntity shgroup,ShRibbonRefMenuEntity refmenu)
        {
            shgroup.Group.ItemLinks.Remove(refmenu.SHRibbonMenu.item);
            return true;
        }
        internal bool DeleteCustomSh(ISHRibbonEntity sh)
        {
            bool isdel = false;
            if (sh is SHRIbbonPageEntity)
            {
                SHRIbbonPageEntity pg = sh as SHRIbbonPageEntity;
                // Groups are removed in reverse for the same reason, and each group's Tag is cast
                // back to its entity.
                for (int i = pg.Page.Groups.Count-1; i > -1 ; i--)
                {
                    RibbonPageGroup group = pg.Page.Groups[i];
                    bool result = DeleteCustomSh((ISHRibbonEntity)group.Tag);
                    // The non-short-circuit & makes this the same as isdel |= result, so the page
                    // reports a deletion if any custom group inside it was removed.
                    if (!isdel & result)
                    {
                        isdel = true;
                    }
                }
                // Built-in pages stay and keep their built-in groups; only custom pages leave the
                // ribbon and dicAll.
                if (pg.IsCustom)
                {
                    isdel = true;
                    ribbon.Pages.Remove(pg.Page);
                    dicAll.Remove(sh.Name);
                }
            }
            else if (sh is SHRIbbonPageGroupEntity)
            {
                SHRIbbonPageGroupEntity gp = sh as SHRIbbonPageGroupEntity;
                if (!gp.IsCustom)
                    return false;
                gp.Group.ItemLinks.Clear();
                gp.Group.Page.Groups.Remove(gp.Group);
                dicAll.Remove(sh.Name);
            }
            else if (sh is SHRibbonMenuEntity)
            {
                SHRibbonMenuEntity mn = sh as SHRibbonMenuEntity;
                if (!mn.IsCustom)
                    return false;
                // Detaches the click handler and removes the id, shortcut, list entry and ribbon
                // item, so nothing still refers to the deleted button.
                mn.item.ItemClick -= CustomButton_ItemClick;
                if (dicMenus.ContainsKey(mn.Id))
                {
                    dicMenus.Remove(mn.Id);
                }
                if (mn.ItemShortcut.IsExist && dicShotCut.ContainsKey(mn.ItemShortcut))
                {
                    dicShotCut.Remove(mn.ItemShortcut);
                }
                Menus.Remove(mn);
                ribbon.Items.Remove(mn.item);
                SetMenuShortcut(mn, BarShortcut.Empty);
            }
            return isdel;
        }
        /// <summary>
        /// Shared counter for custom button ids and the numeric suffix of "Tab_" and "Group_"
        /// names.
        /// </summary>
        int CustomMenuMaxID;
        internal BarButtonItem AddCustomButton(String text, int id=-1)
        {
            BarButtonItem btn = ribbon.Items.CreateButton(text);
            // -1 means allocate the next id. An explicit id raises the counter so later automatic
            // ids move past it: with the counter at 2000, id 2005 sets it to 2005 and the next
            // automatic button gets 2006. dicMenus.Add throws on a duplicate id.
            if (id == -1)
            {
                CustomMenuMaxID++;
                btn.Id = CustomMenuMaxID;
            }
            else
            {
                CustomMenuMaxID = Math.Max(CustomMenuMaxID, id);
                btn.Id = id;
            }
            // Custom buttons are indexed by id but not added to dicAll, and they start out marked
            // used.
            SHRibbonMenuEntity item = new SHRibbonMenuEntity(btn, true);
            item.SetUse(true);
            Menus.Add(item);
            dicMenus.Add(btn.Id, item);
            btn.ItemClick += CustomButton_ItemClick;
            return btn;
        }

        private void CustomButton_ItemClick(object sender, ItemClickEventArgs e)
        {

            // The handler finds its entity through the item's Tag; it does nothing for non-custom
            // entities and warns when no command is set.
            SHRibbonMenuEntity men = e.Item.Tag as SHRibbonMenuEntity;
            if (men == null)
                return;
            if (!men.IsCustom)
                return;
            if (String.IsNullOrEmpty(men.Command))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("\"" + men.Text + "\" Tool is Not Set");
                return;
            }

            ProcessStartInfo info = new ProcessStartInfo();
            Process proc = new Process();


            // Command, Arguments and WorkingDirectory from the entity go into a new start info; a
            // launch failure is shown as a message box.
            proc.StartInfo = new ProcessStartInfo
            {
                FileName = men.Command,
                Arguments = men.Arguments,
                WorkingDirectory = men.WorkingDirectory
            };

            try
            {
                proc.Start();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Creates the button through the id-allocating overload and then links it into the given
        /// group.
        /// </summary>
        internal BarButtonItem AddCustomButton(RibbonPageGroup group, String text)
        {
            BarButtonItem btn = AddCustomButton(text);
            object tag = btn.Tag;
            _ = group.ItemLinks.Add(btn);
            return btn;
        }

        internal RibbonPage AddCustomPage(string text, int index = -1)
        {
            RibbonPage page = new RibbonPage(text);
            // Pages use the same counter as buttons, so with the counter at 2003 this page is
            // named "Tab_2004".
            CustomMenuMaxID++;
            page.Name = "Tab_" + CustomMenuMaxID;
            // An index of -1 appends; any other value is passed to Insert and must be within the
            // page collection's range.
            if (index != -1)
            {
                ribbon.Pages.Insert(index, page);
            }
            else
            {
                ribbon.Pages.Add(page);
            }
            SHRIbbonPageEntity shpage = new SHRIbbonPageEntity(page, true);
            shpage.SetUse(true);
            dicAll.Add(page.Name, shpage);
            return page;
        }

        /// <summary>
        /// The group is created detached; the overload below attaches it to a page.
        /// </summary>
        internal RibbonPageGroup AddCustomPageGroup(String text)
        {
            RibbonPageGroup group = new RibbonPageGroup(text);
            CustomMenuMaxID++;
            group.Name = "Group_" + CustomMenuMaxID;
            group.ShowCaptionButton = false;
            SHRIbbonPageGroupEntity shg = new SHRIbbonPageGroupEntity(group, true);
            shg.SetUse(true);
            if (!dicAll.ContainsKey(shg.Name))
            {

                dicAll.Add(shg.Name, shg);
            }
            return group;

        }
        internal RibbonPageGroup AddCustomPageGroup(RibbonPage Page, String text)
        {
            RibbonPageGroup group = AddCustomPageGroup(text);
            Page.Groups.Add(group);
            return group;
        }

        /// <summary>
        /// Rebuilds the tab strip from the pages captured at construction that have CanUse set.
        /// Each re-added page loses its groups, and every captured group loses its links, so the
        /// layout is then repopulated from scratch.
        /// </summary>
        internal void SetDefaultRibbon()
        {
            ribbon.Pages.Clear();
            foreach (SHRIbbonPageEntity page in Pages)
            {
                if (page.CanUse)
                {

                    RibbonPage pg = page.Page;
                    ribbon.Pages.Add(pg);
                    pg.Groups.Clear();

                    foreach (SHRIbbonPageGroupEntity pgg in page.PageGroup)
                    {

                        pgg.Group.ItemLinks.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the current quick toolbar with the links captured in the constructor, keeping
        /// their group separators.
        /// </summary>
        internal void SetDefaultQuickMenu()
        {
            ClearQuickMenu();
            foreach (SHRibonQuickMenuEntity quick in QuickMenu)
            {
                ribbon.QuickToolbarItemLinks.Add(quick.SHRibbonMenu.item, quick.BeginGroup);
            }

        }
        internal void ClearQuickMenu()
        {
            ribbon.QuickToolbarItemLinks.Clear();
        }


        /// <summary>
        /// The item must be registered in dicMenus, because GetSHRibbonMenu returns null otherwise.
        /// Returns null when the menu cannot be used; any existing link is removed first so the
        /// item appears once, at the end.
        /// </summary>
        internal BarItemLink AddQuickMenu(BarItem item, bool BeginGroup = false)
        {
            if (!GetSHRibbonMenu(item).CanUse)
                return null;
            ribbon.QuickToolbarItemLinks.Remove(item);
            BarItemLink link = ribbon.QuickToolbarItemLinks.Add(item, BeginGroup);
            link.Visible = true;
            return link;
        }
        internal void RemoveQuickMenu(BarItem item)
        {
            ribbon.QuickToolbarItemLinks.Remove(item);
        }

      
        /// <summary>
        /// Both layout methods hand this manager to a new SHRibbonUserFile and return its result.
        /// </summary>
        public bool SaveUserLayout(string filepath)
        {
            SHRibbonUserFile userfile = new SHRibbonUserFile(this);
            return userfile.SaveLayout(filepath);
        }

        public bool LoadUserLayout(string filepath)
        {
            SHRibbonUserFile userfile = new SHRibbonUserFile(this);
            return userfile.LoadLayout(filepath);
        }
        /// <summary>
        /// Builds a BarShortcut from every value of the WinForms Shortcut enum and drops those
        /// listed in dicDisableShotCut.
        /// </summary>
        internal List<BarShortcut> GetEnableShortcutList()
        {
            List<BarShortcut> shlist = new List<BarShortcut>();
            foreach (object value in Enum.GetValues(typeof(Shortcut)))
            {
                BarShortcut shortcut = new BarShortcut((Shortcut)value);
                if (!dicDisableShotCut.Contains(shortcut))
                    shlist.Add(shortcut);
            }
            return shlist;
        }

        internal void SetMenuShortcut(SHRibbonMenuEntity shmenu, BarShortcut shortcut)
        {
            // Releases the menu's current shortcut from the index before assigning the new one; an
            // empty shortcut only clears it.
            if (shmenu.item.ItemShortcut.IsExist && dicShotCut.ContainsKey(shmenu.item.ItemShortcut))
            {
                dicShotCut.Remove(shmenu.item.ItemShortcut);
            }

            if (!shortcut.IsExist)
            {
                shmenu.ItemShortcut = BarShortcut.Empty;
                return;
            }

            // Assigning a key that another menu owns takes it from that menu. If A holds Ctrl+N
            // and B is given Ctrl+N, A's shortcut becomes empty and the index then points to B.
            if (dicShotCut.ContainsKey(shortcut))
            {
                dicShotCut[shortcut].ItemShortcut = BarShortcut.Empty;
                dicShotCut.Remove(shortcut);
            }
            shmenu.ItemShortcut = shortcut;
            dicShotCut.Add(shortcut, shmenu);
        }
    }
}
