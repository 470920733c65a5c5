/*
 * Saves a user's customization of a DevExpress ribbon to an XML file and restores it later,
 * working through the menu manager passed to the constructor. SaveLayout builds one root element
 * and appends four sections in a fixed order: Menus, Pages, QuickMenu and Options. LoadLayout
 * first deletes all custom entries from the manager, then reads the menus, pages, quick menu and
 * options in that order, so custom buttons are added before the pages and quick toolbar are
 * rebuilt. All attribute values pass through three small readers that turn a missing attribute
 * into an empty string, false or 0.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign;
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Jalrirel.VIZDesign
{
    public class SHRibbonUserFile
    {
        /// <summary>
        /// Manager whose dictionaries, ribbon and custom-item methods every load and save step
        /// reads or changes; it is set once by the constructor.
        /// </summary>
        private SHRIbbonMenuManager _RMM;

        public SHRibbonUserFile(SHRIbbonMenuManager RMM)
        {
            _RMM = RMM;
        }

        /// <summary>
        /// Returns false and shows the exception message only when writing the file fails. Building
        /// the document sits outside the try, so exceptions thrown while reading ribbon state
        /// propagate to the caller.
        /// </summary>
        public bool SaveLayout(string filepath)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("HillnetUserRibbon");
            // The new document has no children, so LastChild is null and InsertAfter places the
            // root at the start, making it the document element that r then refers to.
            doc.InsertAfter(root, doc.LastChild);
            XmlNode r = doc.DocumentElement;

            SaveCustomMenus(doc, r);
            SavePages(doc, r);
            SaveQuickMenu(doc, r);
            SaveRibbonOptions(doc, r);

            try {
                // The writer creates or overwrites the file at filepath, and Encoding.UTF8 writes
                // a byte order mark at its start.
                XmlTextWriter tw = new XmlTextWriter(filepath, Encoding.UTF8);
                tw.Formatting = Formatting.Indented;
                doc.Save(tw);
                tw.Flush();
                tw.Close();
            } catch (Exception e) {
                XtraMessageBox.Show(e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Always returns true when it completes. A missing file or malformed XML makes doc.Load
        /// throw to the caller, and because DeleteAllCustom has already run by then, the custom
        /// items are already gone.
        /// </summary>
        public bool LoadLayout(string filepath)
        {
            _RMM.DeleteAllCustom();

            XmlDocument doc = new XmlDocument();
            doc.Load(filepath);

            LoadMenu(doc);
            LoadPages(doc);
            LoadQuickMenu(doc);
            LoadRibbonOptions(doc);

            return true;
        }

        /// <summary>
        /// Compares case-insensitively, so the "True" and "False" text that bool.ToString writes
        /// during saving reads back correctly; a missing attribute gives false.
        /// </summary>
        private bool GetboolValue(XmlNode node, string AttributeName)
        {
            if (GetStringValue(node, AttributeName).Equals("true", StringComparison.OrdinalIgnoreCase)) {
                return true;
            }
            return false;
        }

        private int GetintValue(XmlNode node, string AttributeName)
        {
            string attribute = GetStringValue(node, AttributeName);
            // TryParse overwrites this value with 0 when it fails, so a missing or non-numeric
            // attribute yields 0. The result is -1 only when the text itself is "-1"; for example
            // "" gives 0 and "42" gives 42.
            int code = -1;
            int.TryParse(attribute, out code);
            return code;
        }

        private string GetStringValue(XmlNode node, string AttributeName)
        {
            // A missing attribute becomes an empty string, which the bool and int readers then
            // turn into false and 0.
            XmlNode attribute = node.Attributes.GetNamedItem(AttributeName);
            if (attribute != null) {
                return attribute.Value;
            } else {
                return string.Empty;
            }
        }

        /// <summary>
        /// An entry already in dicMenus gets its saved shortcut and ribbon style. An entry marked
        /// custom is created again as a new button under its saved id.
        /// </summary>
        private void LoadMenu(XmlDocument xd)
        {
            // Only the MenuItem elements under Menus are read, as SaveCustomMenus writes them. Those
            // under Pages and QuickMenu are left to LoadPages and LoadQuickMenu.
            XmlNodeList root = xd.SelectNodes("//Menus/MenuItem");
            foreach (XmlNode node in root) {
                int id = GetintValue(node, "Id");
                bool IsCustom = GetboolValue(node, "IsCustom");
                if (_RMM.dicMenus.ContainsKey(id)) {
                    SHRibbonMenuEntity mm = _RMM.dicMenus[id];

                    int key = GetintValue(node, "Key");
                    int secondKey = GetintValue(node, "SecondKey");
                    if (key != -1 && secondKey != -1) {
                        // Both stored integers are cast straight back to Keys, the same values
                        // SaveCustomMenus wrote from the shortcut.
                        BarShortcut shortcut = new BarShortcut((Keys)key, (Keys)secondKey);
                        _RMM.SetMenuShortcut(mm, shortcut);
                    }

                    int ribbonStyle = GetintValue(node, "RibbonStyle");
                    if (ribbonStyle != -1) {
                        mm.RibbonStyle = (RibbonItemStyles)ribbonStyle;
                    }
                }

                if (IsCustom && id != -1) {
                    string caption = GetStringValue(node, "Caption");
                    string command = GetStringValue(node, "Command");
                    string arg = GetStringValue(node, "Arguments");
                    string wd = GetStringValue(node, "WorkingDirectory");
                    BarButtonItem bi = _RMM.AddCustomButton(caption, id);
                    SHRibbonMenuEntity me = bi.Tag as SHRibbonMenuEntity;
                    me.SetUse(true);
                    // The button is new, so the branch above found no entry to give its stored keys to.
                    _RMM.SetMenuShortcut(me, new BarShortcut((Keys)GetintValue(node, "Key"), (Keys)GetintValue(node, "SecondKey")));
                    // Command, arguments and working directory are kept only when the command
                    // names an existing file. Otherwise the button keeps only its caption,
                    // shortcut and style.
                    if (!string.IsNullOrEmpty(command) && File.Exists(command)) {
                        me.Command = command;
                        me.Arguments = arg;
                        me.WorkingDirectory = wd;
                        try {
                            // Each image is extracted from the command file's associated icon. Any
                            // failure is swallowed, leaving the button without an image.
                            bi.ImageOptions.Image = Icon.ExtractAssociatedIcon(command).ToBitmap();
                            bi.ImageOptions.LargeImage = Icon.ExtractAssociatedIcon(command).ToBitmap();

                        } catch (Exception) { }
                    }

                    int ribbonStyle = GetintValue(node, "RibbonStyle");
                    if (ribbonStyle != -1) {
                        me.RibbonStyle = (RibbonItemStyles)ribbonStyle;
                    }
                }
            }
        }

        /// <summary>
        /// Empties the quick access toolbar, then re-adds listed items in file order. Ids not in
        /// dicMenus and entries that are not usable are skipped.
        /// </summary>
        private void LoadQuickMenu(XmlDocument xd)
        {
            XmlNodeList root = xd.SelectNodes("//QuickMenu/MenuItem");
            _RMM.ClearQuickMenu();
            foreach (XmlNode node in root) {
                int id = GetintValue(node, "Id");
                bool BeginGroup = GetboolValue(node, "BeginGroup");
                if (_RMM.dicMenus.ContainsKey(id)) {
                    SHRibbonMenuEntity me = _RMM.dicMenus[id];
                    if (me.CanUse) {
                        // Only the saved BeginGroup flag is passed on; the link's saved Visible
                        // attribute is not read here.
                        _RMM.AddQuickMenu(me.item, BeginGroup);
                    }
                }
            }
        }

        /// <summary>
        /// Each option is looked up anywhere in the document by element name, and an option that is
        /// absent or empty keeps its current value.
        /// </summary>
        private void LoadRibbonOptions(XmlDocument xd)
        {
            XmlNode drawGroupCaptionsNode = xd.SelectSingleNode("//DrawGroupCaptions");
            if (drawGroupCaptionsNode != null) {
                bool drawgroupCaption = true;
                // Comparing upper-cased text matches "true" in any letter case. Anything else,
                // including empty text, counts as false.
                if (bool.TrueString.ToUpper() == drawGroupCaptionsNode.InnerText.ToUpper()) {
                    drawgroupCaption = true;
                } else {
                    drawgroupCaption = false;
                }
                if (drawgroupCaption == true) {
                    // True maps back to Default rather than True, mirroring SaveRibbonOptions,
                    // which writes "true" for every value except False.
                    _RMM.ribbon.DrawGroupCaptions = DefaultBoolean.Default;
                } else {
                    _RMM.ribbon.DrawGroupCaptions = DefaultBoolean.False;
                }
            }

            XmlNode skinNode = xd.SelectSingleNode("//SkinName");
            if (skinNode != null && !string.IsNullOrEmpty(skinNode.InnerText) ) {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(skinNode.InnerText);
            }

            XmlNode toolbarLocationNode = xd.SelectSingleNode("//ToolbarLocation");
            if (toolbarLocationNode != null && !string.IsNullOrEmpty(toolbarLocationNode.InnerText)) {
                // Convert.ToInt32 throws on non-numeric text, and that exception propagates out of
                // LoadLayout.
                int toolbarLocation = Convert.ToInt32(toolbarLocationNode.InnerText);
                _RMM.ribbon.ToolbarLocation = (RibbonQuickAccessToolbarLocation)toolbarLocation;
            }
        }

        /// <summary>
        /// A custom page or group is created again from its saved caption. A built-in one is looked
        /// up by name in dicAll and skipped if it is absent or not usable. Visibility is applied
        /// both to the entity and to the ribbon control.
        /// </summary>
        private void LoadPages(XmlDocument xd)
        {
            // Each Page element is read as a page entry, its MenuGroup children as group entries,
            // and their MenuItem children as item entries, as SavePages writes them.
            XmlNodeList menuGroupList = xd.SelectNodes("//Pages/Page");
            foreach (XmlNode groupNode in menuGroupList) {
                string id = GetStringValue(groupNode, "Id");
                bool UserVisible = GetboolValue(groupNode, "UserVisible");
                SHRIbbonPageEntity _sg = null;
                RibbonPage _page = null;
                if (GetboolValue(groupNode, "IsCustom")) {
                    string caption = GetStringValue(groupNode, "Caption");
                    // Creates the page again from its saved caption; the second argument is passed
                    // as -1 for every restored page.
                    _page = _RMM.AddCustomPage(caption, -1);
                    _sg = (SHRIbbonPageEntity)_page.Tag;
                } else {
                    if (!_RMM.dicAll.ContainsKey(id)) continue;
                    _sg = (SHRIbbonPageEntity)(object)_RMM.dicAll[id];
                    if (!_sg.CanUse) continue;
                    _page = _sg.Page;
                }

                if (_sg != null) {
                    _sg.UserVisible = UserVisible;
                    _sg.Page.Visible = UserVisible;

                    XmlNodeList menuItemList = groupNode.ChildNodes;
                    foreach (XmlNode itemNode in menuItemList) {
                        string menuid = GetStringValue(itemNode, "Id");
                        bool GroupUserVisible = GetboolValue(itemNode, "UserVisible");
                        SHRIbbonPageGroupEntity _mg = null;
                        if (GetboolValue(itemNode, "IsCustom")) {
                            string caption = GetStringValue(itemNode, "Caption");
                            _mg = (SHRIbbonPageGroupEntity)_RMM.AddCustomPageGroup(_page, caption).Tag;
                        } else {
                            if (!_RMM.dicAll.ContainsKey(menuid)) continue;
                            _mg = (SHRIbbonPageGroupEntity)(object)_RMM.dicAll[menuid];
                            if (!_mg.CanUse) continue;
                        }

                        if (_mg != null) {
                            _mg.UserVisible = GroupUserVisible;
                            _mg.Group.Visible = GroupUserVisible;
                            XmlNodeList menuList = itemNode.ChildNodes;
                            foreach (XmlNode menunode in menuList) {
                                int itemId = GetintValue(menunode, "Id");
                                bool ItemUserVisible = GetboolValue(menunode, "UserVisible");
                                bool isCustom = GetboolValue(menunode, "IsCustom");
                                SHRibbonMenuEntity me;
                                // Item ids missing from dicMenus are skipped without notice, as
                                // are entries that are not usable.
                                if (itemId != -1 && _RMM.dicMenus.ContainsKey(itemId)) {
                                    me = _RMM.dicMenus[itemId];
                                    if (!me.CanUse) continue;
                                    if (me.IsCustom) {
                                        // Custom items, and any item inside a custom group, are
                                        // appended as new links in saved order, because newly
                                        // created groups start without them.
                                        _mg.Group.ItemLinks.Add(me.item).Visible = ItemUserVisible;
                                    } else {
                                        if (_mg.IsCustom) {
                                            _mg.Group.ItemLinks.Add(me.item).Visible = ItemUserVisible;
                                        } else {
                                            // In a built-in group, links are neither added nor
                                            // reordered; only the visibility of links that already
                                            // show this item is changed.
                                            foreach (BarItemLink link in _mg.Group.ItemLinks) {
                                                if (link.Item == me.item) {
                                                    link.Visible = ItemUserVisible;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the Menus section. Only usable entries that are custom or report a change are
        /// included, so untouched built-in items are left out.
        /// </summary>
        private void SaveCustomMenus(XmlDocument doc, XmlNode root)
        {
            XmlElement pages = doc.CreateElement("Menus");
            XmlNode pagesNode = root.InsertAfter(pages, root.LastChild);

            foreach (SHRibbonMenuEntity me in _RMM.Menus) {
                if (!me.CanUse) continue;
                if (me.IsCustom || me.IsChange()) {
                    XmlElement menu = doc.CreateElement("MenuItem");
                    pagesNode.InsertAfter(menu, pagesNode.LastChild);
                    menu.SetAttribute("Id", me.Id.ToString());
                    menu.SetAttribute("IsCustom", me.IsCustom.ToString());
                    menu.SetAttribute("RibbonStyle", ((int)me.RibbonStyle).ToString());
                    // Key attributes are written only for an existing shortcut. For an entry
                    // without one, the loader reads the missing attributes as 0.
                    if (me.ItemShortcut.IsExist) {
                        int key = (int)me.ItemShortcut.Key;
                        int secondKey = (int)me.ItemShortcut.SecondKey;
                        menu.SetAttribute("Key", key.ToString());
                        menu.SetAttribute("SecondKey", secondKey.ToString());
                    }
                    if (me.IsCustom) {
                        menu.SetAttribute("IsCustom", me.IsCustom.ToString());
                        menu.SetAttribute("Caption", me.item.Caption);
                        menu.SetAttribute("Command", me.Command);
                        menu.SetAttribute("Arguments", me.Arguments);
                        menu.SetAttribute("WorkingDirectory", me.WorkingDirectory);
                    }
                }
            }
        }

        /// <summary>
        /// Walks every ribbon page and its groups in display order. Each page's and group's Tag
        /// must hold its entity, since the casts and CanUse reads rely on it.
        /// </summary>
        private void SavePages(XmlDocument doc, XmlNode root)
        {
            XmlElement pages = doc.CreateElement("Pages");
            XmlNode pagesNode = root.InsertAfter(pages, root.LastChild);

            foreach (RibbonPage page in _RMM.ribbon.Pages) {
                SHRIbbonPageEntity pageEntity = (SHRIbbonPageEntity)page.Tag;
                if (!pageEntity.CanUse) continue;
                XmlElement pageElement = doc.CreateElement("Page");
                XmlNode pageNode = pagesNode.InsertAfter(pageElement, pagesNode.LastChild);
                pageElement.SetAttribute("Id", pageEntity.Name);
                pageElement.SetAttribute("UserVisible", pageEntity.UserVisible.ToString());
                // Caption is written only for custom pages, because LoadPages needs it to create
                // them again; built-in pages are found by Id.
                if (pageEntity.IsCustom) {
                    pageElement.SetAttribute("IsCustom", pageEntity.IsCustom.ToString());
                    pageElement.SetAttribute("Caption", page.Text);
                }

                foreach (RibbonPageGroup group in page.Groups) {
                    SHRIbbonPageGroupEntity groupEntity = (SHRIbbonPageGroupEntity)group.Tag;
                    if (!groupEntity.CanUse) continue;
                    XmlElement groupElement = doc.CreateElement("MenuGroup");
                    XmlNode groupNode = pageNode.InsertAfter(groupElement, pageNode.LastChild);
                    groupElement.SetAttribute("Id", groupEntity.Name);
                    groupElement.SetAttribute("UserVisible", groupEntity.UserVisible.ToString());
                    if (groupEntity.IsCustom) {
                        groupElement.SetAttribute("IsCustom", groupEntity.IsCustom.ToString());
                        groupElement.SetAttribute("Caption", group.Text.ToString());
                    }
                    foreach (BarItemLink link in group.ItemLinks) {

                        // Links whose item has no menu entry are left out of the file.
                        SHRibbonMenuEntity _sm = _RMM.GetSHRibbonMenu(link.Item);
                        if (_sm != null) {
                            XmlElement itemElement = doc.CreateElement("MenuItem");
                            groupNode.InsertAfter(itemElement, groupNode.LastChild);
                            itemElement.SetAttribute("Id", _sm.Id.ToString());
                            // Visibility is saved per link, not per item, matching how LoadPages
                            // applies it to group links.
                            itemElement.SetAttribute("UserVisible", link.Visible.ToString());
                            itemElement.SetAttribute("IsCustom", _sm.IsCustom.ToString());
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Writes one MenuItem per quick toolbar link, in toolbar order. The element is appended
        /// before the lookup, so a link without a menu entry leaves an element with no attributes.
        /// </summary>
        private void SaveQuickMenu(XmlDocument doc, XmlNode root)
        {
            XmlElement quickMenu = doc.CreateElement("QuickMenu");
            XmlNode quickMenuNode = root.InsertAfter(quickMenu, root.LastChild);

            foreach (BarItemLink link in _RMM.ribbon.QuickToolbarItemLinks) {
                XmlElement menu = doc.CreateElement("MenuItem");
                quickMenuNode.InsertAfter(menu, quickMenuNode.LastChild);
                SHRibbonMenuEntity me = _RMM.GetSHRibbonMenu(link.Item);
                if (me != null) {
                    menu.SetAttribute("Id", me.Id.ToString());
                    menu.SetAttribute("Visible", link.Visible.ToString());
                    menu.SetAttribute("BeginGroup", link.BeginGroup.ToString());
                }
            }
        }

        /// <summary>
        /// Writes the three option elements in a fixed order under Options. DrawGroupCaptions is
        /// reduced to "true" or "false".
        /// </summary>
        private void SaveRibbonOptions(XmlDocument doc, XmlNode root)
        {
            XmlElement options = doc.CreateElement("Options");
            XmlNode optionsNode = root.InsertAfter(options, root.LastChild);

            XmlElement drawGroupCaptions = doc.CreateElement("DrawGroupCaptions");
            XmlNode drawGroupCaptionsNode = optionsNode.InsertAfter(drawGroupCaptions, optionsNode.LastChild);
            if (_RMM.ribbon.DrawGroupCaptions == DefaultBoolean.False) {
                drawGroupCaptionsNode.InnerText = "false";
            } else {
                drawGroupCaptionsNode.InnerText = "true";
            }

            // The skin comes from the application-wide default look and feel, which
            // LoadRibbonOptions sets again through SetSkinStyle.
            string skinname = DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName;
            XmlElement skin = doc.CreateElement("SkinName");
            XmlNode skinNode = optionsNode.InsertAfter(skin, optionsNode.LastChild);
            skinNode.InnerText = skinname;

            // Stored as the enum's integer value, which LoadRibbonOptions casts back to the enum.
            int toolbarLocation = (int)_RMM.ribbon.ToolbarLocation;
            XmlElement location = doc.CreateElement("ToolbarLocation");
            XmlNode locationNode = optionsNode.InsertAfter(location, optionsNode.LastChild);
            locationNode.InnerText = toolbarLocation.ToString();
        }

    }
}
