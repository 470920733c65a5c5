/*
 * Shows a two-pane file browser: a folder tree above a file grid. MakeTree builds the roots
 * (Desktop, Library with Documents and Pictures, fixed drives, mapped network drives) and
 * MakeSubNode adds one folder level at a time, leaving "*" placeholders that BeforeExpand replaces
 * later. Both tree handlers rebuild a disk path from a node's FullPath and its top two ancestor
 * labels, compared against the current resource strings. GetFileLIst binds the files of that path
 * to the grid and remembers it in strFolderPath for grid refreshes. Grid double-clicks open files
 * through MainForm or the shell, and the grid menu sends selected model files to MainForm for
 * import.
 */
#region using directives

using System;
using System.Windows.Forms;
using System.Management;
using System.IO;

using DevExpress.XtraGrid.Columns;

using Jalrirel.VIZDesign.Util;
using static Jalrirel.VIZDesign.App;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Linq;
using System.Drawing;

#endregion

namespace Jalrirel.VIZDesign.Controls
{
    public class ExploreControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Folder whose files the grid shows. GetFileLIst sets it before listing, so it holds the
        /// path even when listing failed, and it is empty after a click on the Library, Computer or
        /// Network root.
        /// </summary>
        protected string strFolderPath;
        /// <summary>
        /// The tree handlers never compare nodes against these references. They compare node labels
        /// with the resource strings, so label text is what ties a node to its folder.
        /// </summary>
        private TreeNode WallpapersNode;
        private TreeNode LibraryNode;
        private TreeNode ComputerNode;
        private TreeNode NetworkNode;
        private TreeNode DocumentNode;
        private TreeNode PictureNode;
        public AxVIZCore3DMLib.AxVIZCore3DM vizzard;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.GridControl gcExploreList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExploreList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit peIcon;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.TreeView tvExploreTree;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tmRefresh;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem tmGridRefresh;
        private System.Windows.Forms.ToolStripMenuItem tmAddMedel;

        /// <summary>
        /// Does nothing until resources are loaded. It then applies captions and rebuilds the tree,
        /// because the path mapping matches node labels against the current resource strings and
        /// would miss labels left over from an earlier language.
        /// </summary>
        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;

            tmRefresh.Text = ResourceManager.GetResource("Common.ExReFresh");     // 새로 고침
            tmGridRefresh.Text = ResourceManager.GetResource("Common.ExReFresh");     // 새로 고침

            gridColumn1.Caption = ResourceManager.GetResource("ED.FileName");
            gridColumn2.Caption = ResourceManager.GetResource("ED.Type");
            gridColumn3.Caption = ResourceManager.GetResource("ED.Date");
            gridColumn4.Caption = ResourceManager.GetResource("ED.Size");

            // MakeTree only appends roots, so without this Clear every rebuild would duplicate the
            // whole tree.
            tvExploreTree.Nodes.Clear();
            MakeTree();
            WallpapersNode = new TreeNode(ResourceManager.GetResource("ED.Wallpapers", "바탕화면"));
            LibraryNode = new TreeNode(ResourceManager.GetResource("ED.Library", "라이브러리"));
            ComputerNode = new TreeNode(ResourceManager.GetResource("ED.Computer", "내 컴퓨터"));
            NetworkNode = new TreeNode(ResourceManager.GetResource("ED.Network", "네트워크"));
            DocumentNode = new TreeNode(ResourceManager.GetResource("ED.Document", "문서"));
            PictureNode = new TreeNode(ResourceManager.GetResource("ED.Picture", "사진"));
        }

        /// <summary>
        /// InitializeComponent must run before MakeTree, which uses the tree view, the image list
        /// and the grid that it creates.
        /// </summary>
        public ExploreControl()
        {
            strFolderPath = string.Empty;

            InitializeComponent();

            MakeTree();
        }

        /// <summary>
        /// Root order is fixed: Desktop at index 0, Library at 1, Computer at 2, Network at 3.
        /// Later lines use Nodes[0] and Nodes[1] by position. Image indices follow the key order
        /// set in InitializeComponent (0 Desktop, 3 Library, 5 Computer, 7 Network). Any exception
        /// is swallowed, so the tree can end up with only the roots added before the failure.
        /// </summary>
        private void MakeTree()
        {
            try
            {
                // Stops redrawing while many nodes are added. EndUpdate below resumes it.
                tvExploreTree.BeginUpdate();  

                //바탕화면
                WallpapersNode = new TreeNode(ResourceManager.GetResource("ED.Wallpapers", "바탕화면"));
                WallpapersNode.ImageIndex = 0;
                WallpapersNode.SelectedImageIndex = 0;
                tvExploreTree.Nodes.Add(WallpapersNode);
                MakeSubNode(WallpapersNode, Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));


                //라이브러리
                LibraryNode = new TreeNode(ResourceManager.GetResource("ED.Library", "라이브러리"));
                LibraryNode.ImageIndex = 3;
                LibraryNode.SelectedImageIndex = 3;
                tvExploreTree.Nodes.Add(LibraryNode);
                MakeLibraryTree(LibraryNode);

                //내 컴퓨터
                ComputerNode = new TreeNode(ResourceManager.GetResource("ED.Computer", "내 컴퓨터"));
                ComputerNode.ImageIndex = 5;
                ComputerNode.SelectedImageIndex = 5;
                tvExploreTree.Nodes.Add(ComputerNode);
                MakeComputerTree(ComputerNode);


                //네트워크
                NetworkNode = new TreeNode(ResourceManager.GetResource("ED.Network", "네트워크"));
                NetworkNode.ImageIndex = 7;
                NetworkNode.SelectedImageIndex = 7;
                tvExploreTree.Nodes.Add(NetworkNode);
                MakeNetworkTree(NetworkNode);

                //라이브러리 열기
                tvExploreTree.Nodes[1].Expand();

                tvExploreTree.EndUpdate();

                //바탕화면으로 위치
                tvExploreTree.SelectedNode = tvExploreTree.Nodes[0];
                // Loads the desktop files so the grid matches the Desktop node selected just
                // above.
                GetFileLIst(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));                
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// Adds only drives of type Fixed, each labelled with its root name such as "C:\".
        /// Removable, optical and network drives are left out here.
        /// </summary>
        private void MakeComputerTree(TreeNode td)
        {
            try
            {
                DriveInfo[] i = DriveInfo.GetDrives();

                foreach (DriveInfo driveInfo in i)
                {
                    if (driveInfo.DriveType.Equals(DriveType.Fixed))
                    {
                        TreeNode tn = new TreeNode(driveInfo.Name);
                        tn.ImageIndex = 6;
                        tn.SelectedImageIndex = 6;
                        td.Nodes.Add(tn);
                        // The node is added before this call because FullPath needs it attached to
                        // the tree. For example, "<Computer label>\C:\" minus "<Computer label>\"
                        // leaves "C:\", the path to list.
                        MakeSubNode(tn, tn.FullPath.Replace(ResourceManager.GetResource("ED.Computer", "내 컴퓨터") + @"\", ""));
                    }
                }
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// Adds Documents (SpecialFolder.Personal) and Pictures (SpecialFolder.MyPictures). The
        /// click and expand handlers map the "Library\Document" and "Library\Picture" labels back
        /// to these same two folders.
        /// </summary>
        private void MakeLibraryTree(TreeNode td)
        {
            try
            {
                DocumentNode = new TreeNode(ResourceManager.GetResource("ED.Document", "문서"));
                DocumentNode.ImageIndex = 1;
                DocumentNode.SelectedImageIndex = 1;
                td.Nodes.Add(DocumentNode);
                MakeSubNode(DocumentNode, Environment.GetFolderPath(Environment.SpecialFolder.Personal));

                PictureNode = new TreeNode(ResourceManager.GetResource("ED.Picture", "사진"));
                PictureNode.ImageIndex = 2;
                PictureNode.SelectedImageIndex = 2;
                td.Nodes.Add(PictureNode);

                MakeSubNode(PictureNode, Environment.GetFolderPath(Environment.SpecialFolder.MyPictures));
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// Win32_LogicalDisk with DriveType 4 returns network drives. Each one is labelled
        /// "&lt;name&gt; (&lt;provider&gt;)" and filled from the provider path. A drive whose Name
        /// or ProviderName is null throws on ToString; the catch sits outside the loop, so the
        /// listing stops there.
        /// </summary>
        private void MakeNetworkTree(TreeNode td)
        {
            try
            {
                ManagementObjectSearcher mosDrives = new ManagementObjectSearcher("select * from Win32_LogicalDisk where DriveType=4");
                foreach (ManagementObject objDrives in mosDrives.Get())
                {
                    TreeNode tn = new TreeNode(objDrives["Name"].ToString() + @" (" + objDrives["ProviderName"].ToString() + ")");
                    tn.ImageIndex = 6;
                    tn.SelectedImageIndex = 6;
                    td.Nodes.Add(tn);
                    MakeSubNode(tn, objDrives["ProviderName"].ToString());
                }
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// Adds one level of visible child folders under the node. A child that itself has
        /// subfolders gets a "*" placeholder, which is expanded lazily in BeforeExpand. A failure
        /// to list the folder itself, such as access being denied, stops the listing silently, so
        /// a partial child list can remain.
        /// </summary>
        private void MakeSubNode(TreeNode td, string strPath)
        {
            try
            {
                DirectoryInfo dirInfo = new DirectoryInfo(strPath);
                foreach (DirectoryInfo childFile in dirInfo.GetDirectories("*", SearchOption.TopDirectoryOnly))
                {
                    // Attributes are read through a FileInfo built on the folder's path, so the
                    // System and Hidden flags of the folder itself decide whether it is skipped.
                    FileInfo fi = new FileInfo(childFile.FullName);

                    //폴더 속성 시스템 제외
                    if ((fi.Attributes & FileAttributes.System) == FileAttributes.System || (fi.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
                        continue;

                    TreeNode tn = new TreeNode(childFile.Name);
                    tn.ImageIndex = 4;
                    tn.SelectedImageIndex = 4;
                    td.Nodes.Add(tn);

                    // This scans the whole child folder only to decide whether to show an expand
                    // arrow. An unreadable child gets no arrow, and the remaining siblings are
                    // still listed.
                    try
                    {
                        if ((Directory.GetDirectories(childFile.FullName).Count()) > 0)
                        {
                            // BeforeExpand recognises an unloaded node only by a first child whose
                            // text is exactly "*". Windows folder names cannot contain "*", so a
                            // real folder never collides with the placeholder.
                            tn.Nodes.Add("*");
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception err)
            {

            }
        }

        /// <summary>
        /// Lists only files, not subfolders, one FileVO per file. The grid columns bind to FileVO
        /// by field name (FileIcon, Name, Extension, LastWriteTime, FileSize). An empty path or any
        /// failure, such as a missing folder or denied access, empties the grid instead of raising
        /// an error.
        /// </summary>
        private void GetFileLIst(string strFullPath)
        {
            strFolderPath = strFullPath;

            try
            {
                if (!string.IsNullOrEmpty(strFullPath))
                {
                    DirectoryInfo dirInfo = new DirectoryInfo(strFullPath);

                    FileInfo[] fileInfo = dirInfo.GetFiles();

                    List<FileVO> fileList = new List<FileVO>();
                    foreach (FileInfo fileChildInfo in fileInfo)
                    {
                        FileVO fvo = new FileVO(fileChildInfo);
                        fileList.Add(fvo);
                    }

                    // Binds a new list on every call, so the grid always receives a new data
                    // source rather than a list it already holds.
                    gcExploreList.DataSource = fileList.ToList();
                    gcExploreList.Refresh();
                }
                else
                {
                    gcExploreList.DataSource = null;
                    gcExploreList.Refresh();
                }
            }
            catch (Exception)
            {
                gcExploreList.DataSource = null;
                gcExploreList.Refresh();
            }
        }

      


        /// <summary>
        /// Loads children only when the node still holds the "*" placeholder. Already loaded nodes
        /// just become selected, and the grid is not reloaded here. Any exception, such as a
        /// substring running past a label, is passed to frmMain.ShowException.
        /// </summary>
        private void tvExploreTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                if (e.Node.Nodes[0].Text.Equals("*"))
                {
                    e.Node.Nodes.Clear();

                    string strCateDepth1 = string.Empty;
                    string strCateDepth2 = string.Empty;

                    TreeNode tn = e.Node;
                    // Walks from the parent up to the root, keeping the root's label (level 0) and
                    // the level-1 ancestor's label. For a level-3 node under Library\Documents, i
                    // runs 2, 1, 0: strCateDepth2 gets the Documents label and strCateDepth1 gets
                    // the Library label. For a level-1 node only strCateDepth1 is set.
                    for (int i = e.Node.Level - 1; i >= 0; i--)
                    {
                        tn = tn.Parent;

                        if (tn.Level == 0)
                        {
                            strCateDepth1 = tn.Text;
                        }
                        else if(tn.Level == 1)
                        {
                            strCateDepth2 = tn.Text;
                        }

                    }

                    string strFullPath = string.Empty;

                    if (strCateDepth1.Equals(ResourceManager.GetResource("ED.Wallpapers", "바탕화면")))
                    {
                        // Drops the root label and its separator from FullPath and appends the
                        // rest to the desktop path. For example, "<Desktop label>\Projects\Old"
                        // becomes "<desktop folder>\Projects\Old".
                        strFullPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + @"\" + e.Node.FullPath.Substring(strCateDepth1.Length + 1);
                    }
                    else if (strCateDepth1.Equals(ResourceManager.GetResource("ED.Library", "라이브러리")))
                    {
                        string strLive = strCateDepth1 + @"\" + strCateDepth2;
                        if (strCateDepth2.Equals(ResourceManager.GetResource("ED.Document", "문서")))
                        {
                            // Removes the "<Library>\<Documents>\" prefix, two labels plus two
                            // separators, so "<Library>\<Documents>\Work\2" becomes "<Documents
                            // folder>\Work\2".
                            strFullPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + e.Node.FullPath.Substring((strCateDepth1 + @"\" + strCateDepth2).Length + 1);
                        }
                        else if (strCateDepth2.Equals(ResourceManager.GetResource("ED.Picture", "사진")))
                        {
                            strFullPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + @"\" + e.Node.FullPath.Substring((strCateDepth1 + @"\" + strCateDepth2).Length + 1);
                        }
                    }
                    else if (strCateDepth1.Equals(ResourceManager.GetResource("ED.Network", "네트워크")))
                    {
                        // Network drive nodes are labelled "<name> (<provider>)", e.g. "Z:
                        // (\\srv\share)". Substring(4, Length - 5) skips the 4-character prefix
                        // "Z: (" and drops the closing ")", leaving
                        // the provider path the node was filled from.
                        strFullPath = strCateDepth2.Substring(4, strCateDepth2.Length - 5) + @"\" + e.Node.FullPath.Substring((strCateDepth1 + @"\" + strCateDepth2).Length + 1);
                    }
                    else
                    {
                        // Used for the Computer root. The text after "<Computer label>\" begins
                        // with the drive node's name such as "C:\", followed by the folder labels,
                        // so it is used directly as the path.
                        strFullPath = e.Node.FullPath.Substring(strCateDepth1.Length + 1);
                    }

                    MakeSubNode(e.Node, strFullPath);
                }

                // Keeps the tree selection on the node being expanded, even if it was not clicked.
                tvExploreTree.SelectedNode = e.Node;
            }
            catch (Exception ex)
            {
                frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Handles only left clicks; right clicks are left to the context menu. The full-path
        /// checks for fixed nodes come first because they are not covered by the ancestor branches.
        /// Library\Documents, for instance, has strCateDepth1 set to Library but strCateDepth2
        /// empty, so the Library branch below would leave the path empty.
        /// </summary>
        private void tvExploreTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    string strCateDepth1 = string.Empty;
                    string strCateDepth2 = string.Empty;

                    TreeNode tn = e.Node;
                    for (int i = e.Node.Level - 1; i >= 0; i--)
                    {
                        tn = tn.Parent;

                        if (tn.Level == 0)
                            strCateDepth1 = tn.Text;
                        else if (tn.Level == 1)
                            strCateDepth2 = tn.Text;

                    }

                    string strFullPath = string.Empty;

                    if (e.Node.FullPath.Equals(ResourceManager.GetResource("ED.Wallpapers", "바탕화면")))
                    {
                        strFullPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    }
                    else if (e.Node.FullPath.Equals(ResourceManager.GetResource("ED.Library", "라이브러리")))
                    {
                        // Library, Computer and Network roots stand for no single folder. An empty
                        // path makes GetFileLIst clear the grid.
                        strFullPath = string.Empty;
                    }
                    else if (e.Node.FullPath.Equals(ResourceManager.GetResource("ED.Computer", "내 컴퓨터")))
                    {
                        strFullPath = string.Empty;
                    }
                    else if (e.Node.FullPath.Equals(ResourceManager.GetResource("ED.Library", "라이브러리") + @"\" + ResourceManager.GetResource("ED.Document", "문서")))
                    {
                        strFullPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    }
                    else if (e.Node.FullPath.Equals(ResourceManager.GetResource("ED.Library", "라이브러리") + @"\" + ResourceManager.GetResource("ED.Picture", "사진")))
                    {
                        strFullPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                    }
                    else if (e.Node.FullPath.Equals(ResourceManager.GetResource("ED.Network", "네트워크")))
                    {
                        strFullPath = string.Empty;
                    }
                    else if (strCateDepth1.Equals(ResourceManager.GetResource("ED.Wallpapers", "바탕화면")))
                    {
                        strFullPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + @"\" + e.Node.FullPath.Substring(strCateDepth1.Length + 1);
                    }
                    else if (strCateDepth1.Equals(ResourceManager.GetResource("ED.Library", "라이브러리")))
                    {
                        if (strCateDepth2.Equals(ResourceManager.GetResource("ED.Document", "문서")))
                        {
                            strFullPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + e.Node.FullPath.Substring((strCateDepth1 + @"\" + strCateDepth2).Length + 1);
                        }
                        else if (strCateDepth2.Equals(ResourceManager.GetResource("ED.Picture", "사진")))
                        {
                            strFullPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + @"\" + e.Node.FullPath.Substring((strCateDepth1 + @"\" + strCateDepth2).Length + 1);
                        }
                    }
                    else if (strCateDepth1.Equals(ResourceManager.GetResource("ED.Network", "네트워크")))
                    {
                        if (e.Node.Level == 1)
                        {
                            // A drive node directly under Network. The start index skips "<root>\"
                            // (root length + 1) and the 4-character "Z: (" prefix. The length also
                            // drops the closing ")". With a 4-character root label and FullPath
                            // "<root>\Z: (\\srv\share)" (20 characters), this is Substring(9, 10),
                            // which gives "\\srv\share".
                            strFullPath = e.Node.FullPath.Substring(strCateDepth1.Length + 5, e.Node.FullPath.Length - (strCateDepth1.Length + 6));
                        }
                        else
                        {
                            strFullPath = strCateDepth2.Substring(4, strCateDepth2.Length - 5) + @"\" + e.Node.FullPath.Substring((strCateDepth1 + @"\" + strCateDepth2).Length + 1);
                        }
                    }
                    else
                    {
                        // Computer subtree. For the drive node itself, "<Computer label>\C:\"
                        // leaves "C:\".
                        strFullPath = e.Node.FullPath.Substring(strCateDepth1.Length + 1);
                    }

                    // Fills the grid before selecting the node, so strFolderPath already matches
                    // the clicked node when it becomes selected.
                    GetFileLIst(strFullPath);
                    tvExploreTree.SelectedNode = e.Node;
                }
            }
            catch (Exception ex)
            {
                frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Rebuilds the whole tree from scratch. Expanded folders are collapsed again, the
        /// selection returns to Desktop and its files are reloaded, because MakeTree does all of
        /// this.
        /// </summary>
        private void tmRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                tvExploreTree.Nodes.Clear();

                MakeTree();
            }
            catch (Exception ex)
            {
                frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// The tree menu opens only when the right click lands on a node; a click on empty space
        /// cancels it.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tvExploreTree.HitTest(tvExploreTree.PointToClient(Cursor.Position)).Node == null)
            {
                e.Cancel = true;
            }
            else
            {
                tmRefresh.Visible = true;
                
            }

        }

        /// <summary>
        /// Hit-tests the cursor so double-clicks on headers or empty space are ignored. Existing
        /// files go to MainForm.RecentOpenFile when ExtensionHelper can open them, and otherwise to
        /// the shell's "open" action. A file deleted since the listing shows a message and then
        /// reloads the grid through the refresh item's click handler.
        /// </summary>
        private void gvExploreList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gvExploreList.CalcHitInfo(gcExploreList.PointToClient(Cursor.Position));

                if (!info.InRow)
                    return;

                var fileVO = gvExploreList.GetRow(info.RowHandle) as FileVO;

                if (fileVO == null)
                    return;

                if (System.IO.File.Exists(fileVO.FullName))
                {
                    if (ExtensionHelper.CanOpen(fileVO.FullName))
                    {
                        (ParentForm as MainForm).RecentOpenFile(fileVO.FullName);
                    }
                    else
                    {
                        ShellExecuteInfo.ShowShellExecuteFileInfo(fileVO.FullName, ShellExecuteInfoFileType.open);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ResourceManager.GetResource("ED.NonExistentFile",    "존재하지 않는 파일입니다."));

                    tmGridRefresh.PerformClick();
                }
            }
            catch (Exception ex)
            {
                frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Reloads strFolderPath only when it is non-empty. After a root click that cleared the
        /// grid, refresh leaves the grid empty.
        /// </summary>
        private void tmGridRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(strFolderPath))
                {
                    GetFileLIst(strFolderPath);
                }
            }
            catch (Exception ex)
            {
                frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Refresh is always offered. "Add model" is shown only when the cursor is on a row of a
        /// non-empty grid, and it is hidden again when exactly one row is selected and that row is
        /// not of view type Model. With several rows selected it stays visible, and the click
        /// handler does the filtering.
        /// </summary>
        private void contextMenuStrip2_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var info = gvExploreList.CalcHitInfo(gcExploreList.PointToClient(Cursor.Position));

            if (info == null || !info.InRow)
            {
                tmAddMedel.Visible = false;
            }
            else if (gvExploreList.RowCount == 0)
            {
                tmAddMedel.Visible = false;
            }
            else
            {
                tmAddMedel.Visible = true;
            }

            if (gvExploreList.GetSelectedRows().Length == 1)
            {
                var fileVOSelectVO = gvExploreList.GetRow(gvExploreList.GetSelectedRows()[0]) as FileVO;
                if (ExtensionHelper.GetViewType(fileVOSelectVO.FullName) != ExtensionHelper.ViewType.Model)
                    tmAddMedel.Visible = false;
            }
        }

        /// <summary>
        /// Collects selected rows that ExtensionHelper can open and classes as Model. It walks them
        /// from the last selected index to the first and joins the names with commas. For example,
        /// with rows a and b selected, strTemp is "b,a,", the trailing comma is cut, and
        /// MainForm.ImpportFiles receives [b, a]. If nothing qualifies, nothing is imported.
        /// </summary>
        private void tmAddMedel_Click(object sender, EventArgs e)
        {
            try
            {
                var iLastIndex = gvExploreList.GetSelectedRows().Length - 1;
                string[] array = null;

                string strTemp = string.Empty;

                for (int i = iLastIndex; i >= 0; i--)
                {
                    var fileVO = gvExploreList.GetRow(gvExploreList.GetSelectedRows()[i]) as FileVO;

                    if (ExtensionHelper.CanOpen(fileVO.FullName)
                        && ExtensionHelper.GetViewType(fileVO.FullName) == ExtensionHelper.ViewType.Model)
                    {
                        strTemp += fileVO.FullName + ",";
                    }
                }

                if (strTemp.Length > 0)
                {
                    array = strTemp.Substring(0, strTemp.Length - 1).Split(',');

                    ((this.ParentForm as MainForm)).ImpportFiles(array);
                }
            }
            catch (Exception ex)
            {
                frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// The components container owns the image list and both context menus created with it. The
        /// grid, tree and split container are disposed as child controls by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts the tree in the top panel and the grid in the bottom panel of a vertical split with
        /// the splitter at 467. The image list key order fixes the ImageIndex values used by the
        /// tree builders. The grid is read-only with multi-select, which tmAddMedel_Click relies
        /// on. All event handlers of this control are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExploreControl));
            imageList1 = new System.Windows.Forms.ImageList(components);
            gcExploreList = new DevExpress.XtraGrid.GridControl();
            contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(components);
            tmGridRefresh = new System.Windows.Forms.ToolStripMenuItem();
            tmAddMedel = new System.Windows.Forms.ToolStripMenuItem();
            gvExploreList = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            peIcon = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tvExploreTree = new System.Windows.Forms.TreeView();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            tmRefresh = new System.Windows.Forms.ToolStripMenuItem();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(gcExploreList)).BeginInit();
            contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gvExploreList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(peIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).BeginInit();
            splitContainerControl1.SuspendLayout();
            SuspendLayout();
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "Desktop");
            imageList1.Images.SetKeyName(1, "Document");
            imageList1.Images.SetKeyName(2, "Picture");
            imageList1.Images.SetKeyName(3, "Library");
            imageList1.Images.SetKeyName(4, "Folder");
            imageList1.Images.SetKeyName(5, "Computer");
            imageList1.Images.SetKeyName(6, "Drive");
            imageList1.Images.SetKeyName(7, "Network");
            // 
            // gcExploreList
            // 
            gcExploreList.ContextMenuStrip = contextMenuStrip2;
            gcExploreList.Dock = System.Windows.Forms.DockStyle.Fill;
            gcExploreList.Location = new System.Drawing.Point(0, 0);
            gcExploreList.MainView = gvExploreList;
            gcExploreList.Name = "gcExploreList";
            gcExploreList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { peIcon });
            gcExploreList.Size = new System.Drawing.Size(364, 263);
            gcExploreList.TabIndex = 0;
            gcExploreList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvExploreList, gridView1 });
            // 
            // contextMenuStrip2
            // 
            contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tmGridRefresh, tmAddMedel });
            contextMenuStrip2.Name = "contextMenuStrip2";
            contextMenuStrip2.Size = new System.Drawing.Size(123, 48);
            contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStrip2_Opening);
            // 
            // tmGridRefresh
            // 
            tmGridRefresh.Name = "tmGridRefresh";
            tmGridRefresh.Size = new System.Drawing.Size(122, 22);
            tmGridRefresh.Text = "새로 고침";
            tmGridRefresh.Click += new System.EventHandler(tmGridRefresh_Click);
            // 
            // tmAddMedel
            // 
            tmAddMedel.Name = "tmAddMedel";
            tmAddMedel.Size = new System.Drawing.Size(122, 22);
            tmAddMedel.Text = "모델 추가";
            tmAddMedel.Click += new System.EventHandler(tmAddMedel_Click);
            // 
            // gvExploreList
            // 
            gvExploreList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn5, gridColumn1, gridColumn2, gridColumn3, gridColumn4 });
            gvExploreList.GridControl = gcExploreList;
            gvExploreList.Name = "gvExploreList";
            gvExploreList.OptionsBehavior.Editable = false;
            gvExploreList.OptionsSelection.MultiSelect = true;
            gvExploreList.OptionsView.ColumnAutoWidth = false;
            gvExploreList.OptionsView.ShowGroupPanel = false;
            gvExploreList.OptionsView.ShowIndicator = false;
            gvExploreList.DoubleClick += new System.EventHandler(gvExploreList_DoubleClick);
            // 
            // gridColumn5
            // 
            gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn5.Caption = "gridColumn5";
            gridColumn5.ColumnEdit = peIcon;
            gridColumn5.FieldName = "FileIcon";
            gridColumn5.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.FixedWidth = true;
            gridColumn5.OptionsColumn.ShowCaption = false;
            gridColumn5.OptionsFilter.AllowAutoFilter = false;
            gridColumn5.OptionsFilter.AllowFilter = false;
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 0;
            gridColumn5.Width = 24;
            // 
            // peIcon
            // 
            peIcon.Name = "peIcon";
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.Caption = "파일명";
            gridColumn1.FieldName = "Name";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 1;
            gridColumn1.Width = 200;
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.Caption = "형식";
            gridColumn2.FieldName = "Extension";
            gridColumn2.FieldNameSortGroup = "Type";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.Caption = "수정한 날짜";
            gridColumn3.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn3.FieldName = "LastWriteTime";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 3;
            gridColumn3.Width = 150;
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn4.Caption = "크기";
            gridColumn4.FieldName = "FileSize";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 4;
            gridColumn4.Width = 100;
            // 
            // gridView1
            // 
            gridView1.GridControl = gcExploreList;
            gridView1.Name = "gridView1";
            // 
            // tvExploreTree
            // 
            tvExploreTree.ContextMenuStrip = contextMenuStrip1;
            tvExploreTree.Dock = System.Windows.Forms.DockStyle.Fill;
            tvExploreTree.ImageIndex = 0;
            tvExploreTree.ImageList = imageList1;
            tvExploreTree.Location = new System.Drawing.Point(0, 0);
            tvExploreTree.Name = "tvExploreTree";
            tvExploreTree.SelectedImageIndex = 0;
            tvExploreTree.Size = new System.Drawing.Size(364, 467);
            tvExploreTree.TabIndex = 0;
            tvExploreTree.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(tvExploreTree_BeforeExpand);
            tvExploreTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(tvExploreTree_NodeMouseClick);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tmRefresh });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(123, 26);
            contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStrip1_Opening);
            // 
            // tmRefresh
            // 
            tmRefresh.Name = "tmRefresh";
            tmRefresh.Size = new System.Drawing.Size(122, 22);
            tmRefresh.Text = "새로 고침";
            tmRefresh.Click += new System.EventHandler(tmRefresh_Click);
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(tvExploreTree);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Controls.Add(gcExploreList);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(364, 735);
            splitContainerControl1.SplitterPosition = 467;
            splitContainerControl1.TabIndex = 0;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // ExploreControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(splitContainerControl1);
            Name = "ExploreControl";
            Size = new System.Drawing.Size(364, 735);
            ((System.ComponentModel.ISupportInitialize)(gcExploreList)).EndInit();
            contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gvExploreList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(peIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
