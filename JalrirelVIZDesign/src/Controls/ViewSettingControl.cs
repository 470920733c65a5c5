/*
 * Shows saved review items (user views and folders) two ways: as a tree in the upper panel and as
 * a thumbnail gallery in the lower one, and keeps both in step with the review data held through
 * IVIZZARD calls on vizzard. ReDraw rebuilds the tree from IVIZZARD.GetUserViews, tags each node
 * with its ReviewVO and caches snapshot bitmaps in ImageLIst by review ID. The create, rename,
 * delete, sort and drag handlers change the tree and send each change back through IVIZZARD;
 * SetThumnail and SetRootThumnail then refill the gallery from a node's children or from the root
 * nodes. A timer steps through a queue of nodes built by AutoPlay, and the gallery mouse and drag
 * handlers reorder siblings by working out a drop index from the item grid. The NoUpdate flag
 * makes ReDraw return at once while a new view is being added.
 */
using AxVIZCore3DMLib;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Properties;
using Jalrirel.VIZDesign.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Controls
{
  /// <summary>
  /// Every tree node and every gallery item stores its ReviewVO in Tag. Handlers on either side
  /// read the record back from the tag, and gallery handlers find the matching tree node again by
  /// ID with GetTreeNode.
  /// </summary>
  public class ViewSettingControl : XtraUserControl, SHResouce
  {
    /// <summary>
    /// Set by NewUserView and NewUserViewWithDraw for the span in which they add to list and the
    /// tree, so any ReDraw called in that span returns without rebuilding. Both methods clear it
    /// before showing thumbnails.
    /// </summary>
    private bool NoUpdate;
    /// <summary>
    /// ReDraw does nothing while this is null. FinishUserviewWithDraw and the image step of
    /// NewUserView call App.vizzard instead of this field.
    /// </summary>
    public AxVIZCore3DM vizzard;
    /// <summary>
    /// The node under the mouse when the tree's context menu opened, or null when it opened over
    /// empty space. The tree menu item handlers act on this node rather than on the current
    /// selection.
    /// </summary>
    private TreeListNode seletedNode;
    /// <summary>
    /// Flat list of every ReviewVO the control knows, folders included. ReDraw replaces it
    /// wholesale, the create methods append to it and DeleteReviewItem removes from it.
    /// GetNewUserName and tmAddFolder_Click scan it to pick the next number.
    /// </summary>
    private List<ReviewVO> list;
    /// <summary>
    /// IDs of every tree node in display order, captured by BeforeReviewSequence before a reorder.
    /// UpdateReviewSequence sends them along with the new order and then empties the list.
    /// </summary>
    private List<int> m_BeforeReviewSequence;
    /// <summary>
    /// True from NewUserViewWithDraw(TreeListNode) until FinishUserviewWithDraw resets it.
    /// </summary>
    public bool IsUserViewWithDraw;
    /// <summary>
    /// The view created in draw mode whose snapshot is still pending. FinishUserviewWithDraw loads
    /// its image and sets this back to null only when an image file was produced.
    /// </summary>
    public ReviewVO CurrentUserViewWithDraw;
    /// <summary>
    /// Parent of the dragged node, recorded in treeListView_BeforeDragNode.
    /// treeListView_AfterDragNode compares it with the node's new parent to decide whether a
    /// MoveReview is needed.
    /// </summary>
    private TreeListNode DragParentNode;
    /// <summary>
    /// Gallery item under the mouse when the gallery menu opened; null when the menu was opened
    /// away from an item.
    /// </summary>
    private GalleryItem SelectedGallay;
    /// <summary>
    /// Last standalone root view that AutoPlay added to the queue; ClearSelection sets it back to
    /// null.
    /// </summary>
    private TreeListNode tnAuto;
    /// <summary>
    /// Play queue rebuilt by AutoPlay and walked by timerAutoPlay_Tick. It can hold folder nodes,
    /// which the tick skips.
    /// </summary>
    private List<TreeListNode> listTreeNode;
    /// <summary>
    /// Position in listTreeNode of the next entry to show. The tick advances it before showing and
    /// wraps it to 0 past the end.
    /// </summary>
    private int nAutoPlayIndex;
    /// <summary>
    /// When true, the tick turns the timer off after it wraps to the start, so the queue plays
    /// once.
    /// </summary>
    private bool OneCyclePlay;
    /// <summary>
    /// Set once DragOver has built a drag cursor. CustomDrawItemImage draws the insertion line only
    /// while it is true.
    /// </summary>
    private bool m_bShowGalleryDragDrawItem;
    /// <summary>
    /// Gallery that received the left press on an item. MouseUp, DragDrop and a mouse move without
    /// the left button set it back to null.
    /// </summary>
    private GalleryControl DragSource;
    /// <summary>
    /// Hit info from the left press that may start a gallery drag; it supplies the dragged item,
    /// its group and the press point.
    /// </summary>
    private RibbonHitInfo DragItemHitInfo;
    /// <summary>
    /// Cursor built from a half-opacity copy of the dragged image; it is kept so ReleaseDragCursor
    /// can dispose it.
    /// </summary>
    private Cursor m_DragCursor;
    /// <summary>
    /// Icon handle from Bitmap.GetHicon behind m_DragCursor. It must be freed with DestroyIcon,
    /// which ReleaseDragCursor does.
    /// </summary>
    private IntPtr m_DragCursorHandle;
    private IContainer components;
    private SplitContainerControl scControl;
    private TreeList treeListView;
    private ImageCollection imageCollection1;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem tmNewView;
    private ToolStripMenuItem tmAddFolder;
    private ToolStripMenuItem tmSort;
    private ToolStripMenuItem tmAllDelete;
    private ToolStripMenuItem tmAddComment;
    private ToolStripMenuItem tmReName;
    private ToolStripMenuItem tmDelete;
    private ToolStripMenuItem tmDrawMode;
    private ToolStripMenuItem tmDrawCancelMode;
    private ToolStripMenuItem tmViewComment;
    private GalleryControl galleryControl1;
    private GalleryControlClient galleryControlClient1;
    private ContextMenuStrip cmGallery;
    private ToolStripMenuItem cmGalleyAddCommnets;
    private ToolStripMenuItem cmGalleyRemove;
    private ToolStripMenuItem tmAutoPlay;
    private System.Windows.Forms.Timer timerAutoPlay;
    private ToolStripMenuItem tmAutoPlayInterval;
    private ToolStripMenuItem tmAutoPlayOneCycle;
    private ToolStripMenuItem tmExport;
    private ToolStripMenuItem tmImport;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripSeparator toolStripSeparator2;

    /// <summary>
    /// Snapshot cache keyed by review ID. It outlives ReDraw, so a view keeps its picture after the
    /// image file has been read and deleted; only Clear empties it.
    /// </summary>
    public Dictionary<int, Bitmap> ImageLIst { get; set; }

    /// <summary>
    /// Replaces the designer texts of the menu items with localized strings. While resources aren't
    /// loaded it returns and the designer texts stay. The gallery menu items reuse the add-comment
    /// and delete keys of the tree menu.
    /// </summary>
    public void SetLanguage()
    {
      if (!ResourceManager.IsLoaded)
        return;
      this.tmNewView.Text = ResourceManager.GetResource("194_View탭_실시간리뷰_실시간리뷰");
      this.tmAddFolder.Text = ResourceManager.GetResource("196_View탭_실시간리뷰_폴더추가");
      this.tmSort.Text = ResourceManager.GetResource("197_View탭_실시간리뷰_순서정렬");
      this.tmAllDelete.Text = ResourceManager.GetResource("190_View탭_실시간리뷰_전체삭제");
      this.tmAddComment.Text = ResourceManager.GetResource("191_View탭_실시간리뷰_주석추가");
      this.tmViewComment.Text = ResourceManager.GetResource("199_View탭_실시간리뷰_주석보기");
      this.tmReName.Text = ResourceManager.GetResource("195_View탭_실시간리뷰_이름바꾸기");
      this.tmDelete.Text = ResourceManager.GetResource("192_View탭_실시간리뷰_삭제");
      this.tmDrawMode.Text = ResourceManager.GetResource("186_스냅샷_그리기");
      this.tmDrawCancelMode.Text = ResourceManager.GetResource("187_스냅샷_그리기취소");
      this.tmAutoPlayOneCycle.Text = ResourceManager.GetResource("323_1회재생_1회재생");
      this.tmAutoPlay.Text = ResourceManager.GetResource("322_반복재생_반복재생");
      this.tmAutoPlayInterval.Text = ResourceManager.GetResource("371_간격설정_간격설정");
      this.cmGalleyAddCommnets.Text = ResourceManager.GetResource("191_View탭_실시간리뷰_주석추가");
      this.cmGalleyRemove.Text = ResourceManager.GetResource("192_View탭_실시간리뷰_삭제");
      this.tmImport.Text = ResourceManager.GetResource("12_Main 상단 메뉴_File_가져오기");
      this.tmExport.Text = ResourceManager.GetResource("13_Main 상단 메뉴_File_내보내기");
    }

    /// <summary>
    /// list and m_BeforeReviewSequence are created before InitializeComponent, and Init_TreeList
    /// runs after it, because Init_TreeList needs treeListView to exist.
    /// </summary>
    public ViewSettingControl()
    {
      this.list = new List<ReviewVO>();
      this.m_BeforeReviewSequence = new List<int>();
      this.InitializeComponent();
      this.ImageLIst = new Dictionary<int, Bitmap>();
      this.Init_TreeList();
    }

    /// <summary>
    /// Adds the single column that every node value is written into: AppendNode passes a
    /// one-element array and UpdateReview writes column 0. The caption is never shown because
    /// ShowColumns is false.
    /// </summary>
    private void Init_TreeList()
    {
      this.treeListView.BeginUpdate();
      this.treeListView.Columns.Add();
      this.treeListView.Columns[0].Caption = "List";
      this.treeListView.Columns[0].VisibleIndex = 0;
      this.treeListView.EndUpdate();
    }

    /// <summary>
    /// Empties only the local state (records, nodes, cached bitmaps and gallery groups); no
    /// IVIZZARD call is made, so the review data itself is untouched.
    /// </summary>
    public void Clear()
    {
      this.list.Clear();
      this.treeListView.Nodes.Clear();
      this.ImageLIst.Clear();
      this.galleryControl1.Gallery.Groups.Clear();
    }

    /// <summary>
    /// Rebuilds the tree from IVIZZARD.GetUserViews, which also becomes the new list. For each
    /// record the snapshot comes from ImageLIst if cached. Otherwise, for a user view without a
    /// snapshot, the image path from GetReviewItemImage is loaded, cached and deleted. Only records
    /// with ParentID -1 become roots here; Binding attaches their descendants. Nodes are added
    /// between BeginUnboundLoad and EndUnboundLoad, and the whole tree is expanded at the end.
    /// </summary>
    public void ReDraw()
    {
      if (this.NoUpdate || (object) this.vizzard == null)
        return;
      this.treeListView.BeginUnboundLoad();
      this.treeListView.Nodes.Clear();
      List<ReviewVO> userViews = IVIZZARD.GetUserViews(this.vizzard);
      this.list = userViews;
      foreach (ReviewVO userView in userViews)
      {
        // A cached bitmap always wins over a new image file, so pictures set by AddImage or by
        // earlier loads survive a rebuild.
        if (this.ImageLIst.ContainsKey(userView.ID))
          userView.UserViewSnapshot = this.ImageLIst[userView.ID];
        else if (userView.Review_Kind == Review_Kind.RK_USER_VIEW && userView.UserViewSnapshot == null)
        {
          // Only user views without a snapshot ask for a file; folders and views that already
          // carry a bitmap skip this step.
          string path = IVIZZARD.GetReviewItemImage(this.vizzard, userView.ID);
          if (File.Exists(path))
          {
            Bitmap bitmap = (Bitmap) null;
            using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
              bitmap = new Bitmap((Stream) fileStream);
            if (bitmap != null)
            {
              userView.UserViewSnapshot = bitmap;
              this.ImageLIst.Add(userView.ID, userView.UserViewSnapshot);
            }
            // The image file is deleted once read. A failed delete is ignored and the loaded
            // bitmap is kept.
            try
            {
              File.Delete(path);
            }
            catch (Exception ex)
            {
            }
          }
        }
        // A non-root record is skipped here and appears only if Binding reaches its parent from a
        // root, so records whose parent never reaches the tree are not shown.
        if (userView.ParentID == -1)
        {
          TreeListNode node = this.NewNode((TreeListNode) null, userView);
          this.Binding(node, userViews);
        }
      }
      this.treeListView.ExpandAll();
      this.treeListView.EndUnboundLoad();
    }

    /// <summary>
    /// Depth-first attachment: scans the whole userViews list for records whose ParentID equals
    /// this node's ID, appends each and recurses into it. The full list is scanned at every level,
    /// so work grows with the square of the count. Example: A(ID 5, parent -1), B(ID 7, parent 5),
    /// C(ID 9, parent 7) gives root A, then B under A, then C under B.
    /// </summary>
    private void Binding(TreeListNode node, List<ReviewVO> userViews)
    {
      ReviewVO reviewVo = this.GetReviewVO(node);
      for (int index = 0; index < userViews.Count; ++index)
      {
        if (reviewVo.ID == userViews[index].ParentID)
        {
          TreeListNode childNode = this.NewNode(node, userViews[index]);
          if (childNode != null)
            this.Binding(childNode, userViews);
        }
      }
    }

    /// <summary>
    /// Appends a node whose one column holds the title and whose Tag holds the record, copies Show
    /// to Checked and Select to Selected, and stores the node back in item.TreeListNode so
    /// FinishUserviewWithDraw and the auto-play tick can reach it from the record. Image index 2
    /// marks a user view and 0 a collapsed folder; treeListView_AfterExpand uses index 1 for an
    /// open folder. Other kinds get no image index here.
    /// </summary>
    private TreeListNode NewNode(TreeListNode ParentNode, ReviewVO item)
    {
      TreeListNode treeListNode = this.treeListView.AppendNode(new object[1]
      {
        (object) item.Title
      }, ParentNode, (object) item);
      treeListNode.Checked = item.Show;
      treeListNode.Selected = item.Select;
      item.TreeListNode = (object) treeListNode;
      switch (item.Review_Kind)
      {
        case Review_Kind.RK_USER_VIEW:
          treeListNode.ImageIndex = 2;
          treeListNode.SelectImageIndex = 2;
          break;
        case Review_Kind.RK_FOLDER:
          treeListNode.ImageIndex = 0;
          treeListNode.SelectImageIndex = 0;
          break;
      }
      return treeListNode;
    }

    /// <summary>
    /// Besides dropping the selection, raises OnHideComnments and forgets tnAuto, so every path
    /// that clears selection also hides comments.
    /// </summary>
    private void ClearSelection()
    {
      this.treeListView.Selection.Clear();
      if (this.OnHideComnments != null)
        this.OnHideComnments();
      this.tnAuto = (TreeListNode) null;
    }

    /// <summary>
    /// Creates a root folder with parent -1, registers it in list and appends a checked, selected
    /// node. If the first AddReviewFolder call returns 0, the folder is added a second time and the
    /// review with ID 0 is deleted. ParentID is not set on the new record.
    /// </summary>
    public ReviewVO NewFolder(string NewFolderName)
    {
      int folderId = IVIZZARD.AddReviewFolder(this.vizzard, NewFolderName, -1, FolderKind.UserView);
      if (folderId == 0)
      {
        folderId = IVIZZARD.AddReviewFolder(this.vizzard, NewFolderName, -1, FolderKind.UserView);
        IVIZZARD.DeleteReview(this.vizzard, 0);
      }
      ReviewVO reviewVo = new ReviewVO();
      reviewVo.Title = NewFolderName;
      reviewVo.Review_Kind = Review_Kind.RK_FOLDER;
      reviewVo.ID = folderId;
      this.list.Add(reviewVo);
      TreeListNode node = this.treeListView.AppendNode(new object[1]
      {
        (object) reviewVo.Title
      }, (TreeListNode) null, (object) reviewVo);
      node.Checked = true;
      node.ImageIndex = 0;
      node.SelectImageIndex = 0;
      this.ClearSelection();
      node.Selected = true;
      return reviewVo;
    }

    /// <summary>
    /// With a folder as the first selected node the drawn view goes inside that folder; in every
    /// other case, including an empty selection, it goes to the root.
    /// </summary>
    public ReviewVO NewUserViewWithDraw()
    {
      if (this.treeListView.Selection.Count > 0 && this.GetReviewVO(this.treeListView.Selection[0]).Review_Kind == Review_Kind.RK_FOLDER)
        return this.NewUserViewWithDraw(this.treeListView.Selection[0]);
      return this.NewUserViewWithDraw((TreeListNode) null);
    }

    /// <summary>
    /// Ends draw mode in every case. If a drawn view is pending, it is selected, SetReviewItemImage
    /// returns the snapshot path, and the loaded bitmap replaces or joins the cache, is set on the
    /// record and shown in the gallery. The file is then deleted and ReDraw runs. If no file
    /// exists, CurrentUserViewWithDraw stays set and ReDraw is not called.
    /// </summary>
    public void FinishUserviewWithDraw()
    {
      this.IsUserViewWithDraw = false;
      IVIZZARD.ExitUserViewDrawItemMode(App.vizzard);
      if (this.CurrentUserViewWithDraw == null)
        return;
      IVIZZARD.SetSeletedReviewItem(App.vizzard, this.CurrentUserViewWithDraw.ID);
      string reviewItemImage = IVIZZARD.SetReviewItemImage(App.vizzard, this.CurrentUserViewWithDraw.ID, false);
      if (File.Exists(reviewItemImage))
      {
        Bitmap bitmap = (Bitmap) null;
        using (FileStream fileStream = new FileStream(reviewItemImage, FileMode.Open, FileAccess.Read, FileShare.Read))
          bitmap = new Bitmap((Stream) fileStream);
        // Upsert rather than Add, because a view drawn again may already have a cached bitmap.
        if (this.ImageLIst.ContainsKey(this.CurrentUserViewWithDraw.ID))
          this.ImageLIst[this.CurrentUserViewWithDraw.ID] = bitmap;
        else
          this.ImageLIst.Add(this.CurrentUserViewWithDraw.ID, bitmap);
        this.CurrentUserViewWithDraw.UserViewSnapshot = bitmap;
        ((TreeListNode) this.CurrentUserViewWithDraw.TreeListNode).Tag = (object) this.CurrentUserViewWithDraw;
        this.SetThumnail((TreeListNode) this.CurrentUserViewWithDraw.TreeListNode);
        this.CurrentUserViewWithDraw = (ReviewVO) null;
        try
        {
          if (File.Exists(reviewItemImage))
            File.Delete(reviewItemImage);
        }
        catch (Exception ex)
        {
        }
        this.ReDraw();
      }
    }

    /// <summary>
    /// Creates the view with the generated name passed as both name arguments and, given a folder,
    /// moves it there. No snapshot is taken yet; FinishUserviewWithDraw fills it in. With a parent,
    /// the gallery shows only the new view while the selection moves to the parent, which is
    /// expanded. At root the new node itself is selected.
    /// </summary>
    public ReviewVO NewUserViewWithDraw(TreeListNode ParentNode)
    {
      this.NoUpdate = true;
      this.IsUserViewWithDraw = true;
      string newUserName = this.GetNewUserName();
      int viewId = IVIZZARD.AddUserViewWithDraw(this.vizzard, newUserName, newUserName);
      int parentId = -1;
      if (ParentNode != null)
      {
        ReviewVO reviewVo = this.GetReviewVO(ParentNode);
        parentId = reviewVo.ID;
        // AddUserViewWithDraw gives no parent, so the new view is moved into the folder
        // afterwards.
        IVIZZARD.MoveReview(this.vizzard, viewId, reviewVo.ID);
      }
      ReviewVO userView = new ReviewVO();
      userView.ParentID = parentId;
      userView.ID = viewId;
      userView.Title = newUserName;
      userView.Review_Kind = Review_Kind.RK_USER_VIEW;
      this.CurrentUserViewWithDraw = userView;
      if (this.list == null)
        this.list = new List<ReviewVO>();
      this.list.Add(userView);
      this.ClearSelection();
      TreeListNode newNode = this.NewNode(ParentNode, userView);
      // NoUpdate is cleared before SetThumnail so later ReDraw calls work again even though the
      // thumbnail step follows.
      this.NoUpdate = false;
      this.SetThumnail(newNode);
      if (ParentNode != null)
      {
        ParentNode.Expanded = true;
        ParentNode.Selected = true;
      }
      else
      {
        this.SetThumnail(newNode);
        newNode.Selected = true;
      }
      this.Cursor = Cursors.Default;
      return userView;
    }

    /// <summary>
    /// Same parent choice as NewUserViewWithDraw(): into the first selected node if it is a folder,
    /// otherwise at the root.
    /// </summary>
    public ReviewVO NewUserView()
    {
      if (this.treeListView.Selection.Count > 0 && this.GetReviewVO(this.treeListView.Selection[0]).Review_Kind == Review_Kind.RK_FOLDER)
        return this.NewUserView(this.treeListView.Selection[0]);
      return this.NewUserView((TreeListNode) null);
    }

    /// <summary>
    /// Finds the highest number among titles that start with the localized prefix plus the fixed
    /// literal followed by digits, and returns that prefix and literal with the number plus one,
    /// padded to four digits. Example: titles P…0003 and P…0012 give P…0013; with no match it gives
    /// P…0001; past 9999 the digits simply grow. The regex anchors only the start, and
    /// Convert.ToInt32 parses everything left after the prefix is removed, so that remainder must
    /// be all digits.
    /// </summary>
    public string GetNewUserName()
    {
      int lastNumber = 0;
      for (int index = 0; index < this.list.Count; ++index)
      {
        string pattern = "^" + ResourceManager.GetResource("193_View탭_실시간리뷰_사용자뷰", "List") + "주연수단(?<VALUE>\\d+)";
        string title = this.list[index].Title;
        if (Regex.IsMatch(title, pattern))
        {
          int number = Convert.ToInt32(title.Replace(ResourceManager.GetResource("193_View탭_실시간리뷰_사용자뷰", "List") + "주연수단", ""));
          if (lastNumber < number)
            lastNumber = number;
        }
      }
      return ResourceManager.GetResource("193_View탭_실시간리뷰_사용자뷰", "List") + "주연수단" + Convert.ToInt32(lastNumber + 1).ToString("0000");
    }

    /// <summary>
    /// Public upsert into the snapshot cache; the next ReDraw assigns the bitmap to the view with
    /// this ID.
    /// </summary>
    public void AddImage(int ID, Bitmap bitmap)
    {
      if (this.ImageLIst.ContainsKey(ID))
        this.ImageLIst[ID] = bitmap;
      else
        this.ImageLIst.Add(ID, bitmap);
    }

    /// <summary>
    /// Shows a wait cursor, creates the view, moves it into ParentNode if given and asks
    /// SetReviewItemImage for a snapshot file. The bitmap (null if no file) is cached and set on
    /// the new record, and the file is deleted afterwards. With a parent, the gallery ends up
    /// showing the folder's contents, the new view included, and the folder is selected; at root
    /// the new node is selected.
    /// </summary>
    public ReviewVO NewUserView(TreeListNode ParentNode)
    {
      this.Cursor = Cursors.WaitCursor;
      this.NoUpdate = true;
      string newUserName = this.GetNewUserName();
      int viewId = IVIZZARD.AddUserView(this.vizzard, newUserName);
      int parentId = -1;
      if (ParentNode != null)
      {
        ReviewVO reviewVo = this.GetReviewVO(ParentNode);
        parentId = reviewVo.ID;
        IVIZZARD.MoveReview(this.vizzard, viewId, reviewVo.ID);
      }
      string path = IVIZZARD.SetReviewItemImage(App.vizzard, viewId, false);
      Bitmap bitmap = (Bitmap) null;
      if (File.Exists(path))
      {
        using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
          bitmap = new Bitmap((Stream) fileStream);
      }
      // Dictionary.Add throws on a duplicate key, so viewId must not already be cached; a missing
      // file still caches null under this ID.
      this.ImageLIst.Add(viewId, bitmap);
      ReviewVO userView = new ReviewVO();
      userView.ParentID = parentId;
      userView.ID = viewId;
      userView.Title = newUserName;
      userView.UserViewSnapshot = bitmap;
      userView.Review_Kind = Review_Kind.RK_USER_VIEW;
      if (this.list == null)
        this.list = new List<ReviewVO>();
      this.list.Add(userView);
      this.ClearSelection();
      TreeListNode newNode = this.NewNode(ParentNode, userView);
      this.NoUpdate = false;
      this.SetThumnail(newNode);
      if (ParentNode != null)
      {
        // Replaces the single-item gallery set just above with the whole folder, so the new
        // thumbnail is seen among its siblings.
        this.SetThumnail(ParentNode);
        ParentNode.Expanded = true;
        ParentNode.Selected = true;
      }
      else
      {
        this.SetThumnail(newNode);
        newNode.Selected = true;
      }
      try
      {
        if (File.Exists(path))
          File.Delete(path);
      }
      catch (Exception ex)
      {
      }
      this.Cursor = Cursors.Default;
      return userView;
    }

    /// <summary>
    /// Renames through a dialog. A cancelled dialog or empty text changes nothing. Otherwise the
    /// node's column, the IVIZZARD record and the record's title are all updated. An unknown ID
    /// returns before the dialog opens. The gallery is rebuilt from the root nodes whatever the
    /// node's depth.
    /// </summary>
    public void UpdateReview(int ID)
    {
      TreeListNode treeNode = this.GetTreeNode(ID);
      if (treeNode == null)
        return;
      FrmAttributeMulti frmAttribute = new FrmAttributeMulti(ResourceManager.GetResource("196_속성_액션_이름바꾸기", "Rename"));
      if (frmAttribute.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(frmAttribute.Description))
        return;
      treeNode.SetValue((object) 0, (object) frmAttribute.Description);
      IVIZZARD.UpdateReview(this.vizzard, ID, frmAttribute.Description);
      ReviewVO reviewVo = this.GetReviewVO(treeNode);
      if (reviewVo == null)
        return;
      reviewVo.Title = frmAttribute.Description;
      this.SetRootThumnail();
    }

    /// <summary>
    /// Post-order removal: children go first, from the last index down, so the indexes of the
    /// remaining children don't shift during the loop. Each node is deleted in IVIZZARD, dropped
    /// from the cache, detached from its parent collection (or the root collection) and removed
    /// from list. Dictionary.Remove on a missing key returns false rather than throwing.
    /// </summary>
    private void DeleteReviewItem(TreeListNode node)
    {
      for (int index = node.Nodes.Count - 1; index >= 0; --index)
        this.DeleteReviewItem(node.Nodes[index]);
      ReviewVO reviewVo = this.GetReviewVO(node);
      IVIZZARD.DeleteReview(this.vizzard, reviewVo.ID);
      try
      {
        this.ImageLIst.Remove(reviewVo.ID);
      }
      catch (Exception ex)
      {
      }
      if (node.ParentNode == null)
        this.treeListView.Nodes.Remove(node);
      else
        node.ParentNode.Nodes.Remove(node);
      if (!this.list.Contains((ReviewVO) node.Tag))
        return;
      this.list.Remove((ReviewVO) node.Tag);
    }

    /// <summary>
    /// Deletes every folder in list one by one, then all user views with DeleteAllUserView. ReDraw
    /// runs on what remains, and Clear then empties the tree, cache and gallery regardless.
    /// Listeners get OnRefreshComments(-1), the value also used when nothing is selected.
    /// </summary>
    public void DeleteAll()
    {
      for (int index = 0; index < this.list.Count; ++index)
      {
        if (this.list[index].Review_Kind == Review_Kind.RK_FOLDER)
          IVIZZARD.DeleteReview(this.vizzard, this.list[index].ID);
      }
      IVIZZARD.DeleteAllUserView(this.vizzard);
      this.ReDraw();
      this.SetThumnail((TreeListNode) null);
      this.Clear();
      if (this.OnRefreshComments == null)
        return;
      this.OnRefreshComments(-1);
    }

    /// <summary>
    /// Sorts each subtree's children before its own siblings. Each level is sorted on its own, so
    /// no node changes parent.
    /// </summary>
    private void Sorting(TreeListNodes nodes)
    {
      foreach (TreeListNode node in nodes)
        this.Sorting(node.Nodes);
      this.SortingNodes(nodes);
    }

    /// <summary>
    /// Order comes from ReviewVO.CompareTo; the node's position in the tree plays no part.
    /// </summary>
    private int CompareNode(TreeListNode x, TreeListNode y)
    {
      ReviewVO xVo = this.GetReviewVO(x);
      ReviewVO yVo = this.GetReviewVO(y);
      int result = xVo.CompareTo((object) yVo);
      if (result != 0)
        return result;
      return xVo.CompareTo((object) yVo);
    }

    /// <summary>
    /// Records the siblings' IDs in current order, sorts a copy of the nodes, records the sorted
    /// IDs and sends both arrays to OrderReview when there are at least two siblings. The tree is
    /// then rearranged with SetNodeIndex. Example: IDs [4, 2, 9] sorting to [2, 4, 9] send old [4,
    /// 2, 9], new [2, 4, 9] and count 3, then place node 2 at 0, node 4 at 1 and node 9 at 2.
    /// List.Sort is not stable, so records that compare equal may swap.
    /// </summary>
    private void SortingNodes(TreeListNodes nodes)
    {
      int[] Old = new int[nodes.Count];
      for (int index = 0; index < nodes.Count; ++index)
        Old[index] = this.GetReviewVO(nodes[index]).ID;
      List<TreeListNode> treeListNodeList = new List<TreeListNode>();
      for (int index = 0; index < nodes.Count; ++index)
        treeListNodeList.Add(nodes[index]);
      treeListNodeList.Sort(new Comparison<TreeListNode>(this.CompareNode));
      int[] New = new int[nodes.Count];
      for (int index = 0; index < treeListNodeList.Count; ++index)
        New[index] = this.GetReviewVO(treeListNodeList[index]).ID;
      // A single sibling or an empty level leaves the IVIZZARD order untouched.
      if (nodes.Count > 1)
        IVIZZARD.OrderReview(this.vizzard, Old, New, nodes.Count);
      for (int index = 0; index < treeListNodeList.Count; ++index)
      {
        TreeListNode node = treeListNodeList[index];
        this.treeListView.SetNodeIndex(node, index);
      }
    }

    /// <summary>
    /// Must run before a reorder; it captures every node's ID in the order GetNodeList returns
    /// them. UpdateReviewSequence compares against this snapshot.
    /// </summary>
    private void BeforeReviewSequence()
    {
      this.m_BeforeReviewSequence.Clear();
      List<TreeListNode> nodeList = this.treeListView.GetNodeList();
      for (int index = 0; index < nodeList.Count; ++index)
      {
        ReviewVO reviewVo = this.GetReviewVO(nodeList[index]);
        this.m_BeforeReviewSequence.Add(reviewVo.ID);
      }
    }

    /// <summary>
    /// Sends the captured order and the current one, both taken from GetNodeList, to OrderReview.
    /// Without a capture it does nothing, and because the capture is cleared afterwards a second
    /// call also does nothing. The count sent is that of the current list.
    /// </summary>
    private void UpdateReviewSequence()
    {
      if (this.m_BeforeReviewSequence.Count < 1)
        return;
      List<int> intList = new List<int>();
      List<TreeListNode> nodeList = this.treeListView.GetNodeList();
      for (int index = 0; index < nodeList.Count; ++index)
      {
        ReviewVO reviewVo = this.GetReviewVO(nodeList[index]);
        intList.Add(reviewVo.ID);
      }
      IVIZZARD.OrderReview(this.vizzard, this.m_BeforeReviewSequence.ToArray(), intList.ToArray(), intList.Count);
      this.m_BeforeReviewSequence.Clear();
    }

    /// <summary>
    /// Puts every non-folder root node into one group, in tree order. Folders and views nested in
    /// folders don't appear.
    /// </summary>
    private void SetRootThumnail()
    {
      this.galleryControl1.Gallery.Groups.Clear();
      this.galleryControl1.BeginInit();
      GalleryItemGroup galleryItemGroup = new GalleryItemGroup();
      this.galleryControl1.Gallery.Groups.Add(galleryItemGroup);
      for (int index = 0; index < this.treeListView.Nodes.Count; ++index)
      {
        ReviewVO reviewVo = this.GetReviewVO(this.treeListView.Nodes[index]);
        if (reviewVo.Review_Kind != Review_Kind.RK_FOLDER)
        {
          GalleryItem galleryItem = new GalleryItem();
          galleryItem.Image = (Image) reviewVo.UserViewSnapshot;
          galleryItem.Tag = (object) reviewVo;
          galleryItem.Caption = reviewVo.Title;
          galleryItemGroup.Items.Add(galleryItem);
        }
      }
      this.galleryControl1.EndInit();
    }

    /// <summary>
    /// Rebuilds the gallery for one node. Null leaves it empty. A view gives a single item. A
    /// folder gives its direct child views (subfolders and deeper nodes skipped) in groups of 20.
    /// Example with 45 child views: items 0–19 go under "Folder ~ 20", then at viewCount 20 a group
    /// "20 ~ 40" opens, and at 40 a group "40 ~ 60" holds the last 5.
    /// </summary>
    private void SetThumnail(TreeListNode node)
    {
      int groupSize = 20;
      this.galleryControl1.Gallery.Groups.Clear();
      if (node == null)
        return;
      this.galleryControl1.BeginInit();
      GalleryItemGroup galleryItemGroup = new GalleryItemGroup();
      this.galleryControl1.Gallery.Groups.Add(galleryItemGroup);
      ReviewVO reviewVo = this.GetReviewVO(node);
      if (reviewVo.Review_Kind == Review_Kind.RK_FOLDER)
      {
        int viewCount = 0;
        galleryItemGroup.Caption = "Folder ~ " + groupSize.ToString();
        for (int index = 0; index < node.Nodes.Count; ++index)
        {
          ReviewVO item = this.GetReviewVO(node.Nodes[index]);
          if (item.Review_Kind != Review_Kind.RK_FOLDER)
          {
            // A group is split only at a multiple of 20 views, off the first child and when the
            // current group already has items, so the first group never starts empty.
            if (index != 0 && viewCount % groupSize == 0 && galleryItemGroup.Items.Count > 0)
            {
              galleryItemGroup = new GalleryItemGroup();
              galleryItemGroup.Caption = string.Format("{0} ~ {1}", (object) viewCount, (object) (viewCount + groupSize));
              this.galleryControl1.Gallery.Groups.Add(galleryItemGroup);
            }
            GalleryItem galleryItem = new GalleryItem();
            galleryItem.Image = (Image) item.UserViewSnapshot;
            galleryItem.Tag = (object) item;
            galleryItem.Caption = item.Title;
            galleryItemGroup.Items.Add(galleryItem);
            ++viewCount;
          }
        }
      }
      else
      {
        GalleryItem galleryItem = new GalleryItem();
        galleryItem.Image = (Image) reviewVo.UserViewSnapshot;
        galleryItem.Tag = (object) reviewVo;
        galleryItem.Caption = reviewVo.Title;
        galleryItemGroup.Items.Add(galleryItem);
      }
      this.galleryControl1.EndInit();
    }

    /// <summary>
    /// Returns null when the tag isn't a ReviewVO. Most callers dereference the result at once, so
    /// every node must carry a record; all nodes built here do.
    /// </summary>
    private ReviewVO GetReviewVO(TreeListNode node)
    {
      if (node.Tag is ReviewVO)
        return node.Tag as ReviewVO;
      return (ReviewVO) null;
    }

    /// <summary>
    /// Depth-first search from the roots: each root is checked, then its subtree, and the first
    /// node with the ID is returned. Null means no node has it.
    /// </summary>
    private TreeListNode GetTreeNode(int id)
    {
      foreach (TreeListNode node in this.treeListView.Nodes)
      {
        if (this.GetReviewVO(node).ID == id)
          return node;
        TreeListNode treeNode = this.GetTreeNode(node, id);
        if (treeNode != null)
          return treeNode;
      }
      return (TreeListNode) null;
    }

    /// <summary>
    /// Recursive part of the search, over one node's descendants in the same pre-order.
    /// </summary>
    private TreeListNode GetTreeNode(TreeListNode parentNode, int id)
    {
      foreach (TreeListNode node in parentNode.Nodes)
      {
        if (this.GetReviewVO(node).ID == id)
          return node;
        TreeListNode treeNode = this.GetTreeNode(node, id);
        if (treeNode != null)
          return treeNode;
      }
      return (TreeListNode) null;
    }

    /// <summary>
    /// Commits an in-place edit to both the record's title and IVIZZARD. Empty names are stopped
    /// earlier by treeListView_ValidatingEditor.
    /// </summary>
    private void treeListView_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
      try
      {
        ReviewVO reviewVo = this.GetReviewVO(e.Node);
        reviewVo.Title = e.Value as string;
        IVIZZARD.UpdateReview(this.vizzard, reviewVo.ID, (string) e.Value);
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Rejects an empty or null name and shows the localized message, so the edit can't commit a
    /// blank title.
    /// </summary>
    private void treeListView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
    {
      try
      {
        if (!string.IsNullOrEmpty((string) e.Value))
          return;
        e.ErrorText = ResourceManager.GetResource("195_속성_액션_이름바꾸기", "Enter the Name");
        e.Valid = false;
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Only folders change icon, to image 1, which marks an open folder.
    /// </summary>
    private void treeListView_AfterExpand(object sender, NodeEventArgs e)
    {
      try
      {
        if (this.GetReviewVO(e.Node).Review_Kind != Review_Kind.RK_FOLDER)
          return;
        e.Node.ImageIndex = 1;
        e.Node.SelectImageIndex = 1;
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Folders go back to image 0 when collapsed.
    /// </summary>
    private void treeListView_AfterCollapse(object sender, NodeEventArgs e)
    {
      try
      {
        if (this.GetReviewVO(e.Node).Review_Kind != Review_Kind.RK_FOLDER)
          return;
        e.Node.ImageIndex = 0;
        e.Node.SelectImageIndex = 0;
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Runs after the tree has moved the nodes. If the new parent is not a folder, a message is
    /// shown and ReDraw restores the tree from IVIZZARD data. Otherwise the dragged node is moved
    /// in IVIZZARD when its parent changed (-1 for root). The other selected nodes are placed under
    /// the same parent just after it and moved too. Finally the new order is sent with
    /// UpdateReviewSequence.
    /// </summary>
    private void treeListView_AfterDragNode(object sender, AfterDragNodeEventArgs e)
    {
      try
      {
        ReviewVO parentVo = (ReviewVO) null;
        if (e.Node.ParentNode != null)
          parentVo = this.GetReviewVO(e.Node.ParentNode);
        ReviewVO reviewVo = this.GetReviewVO(e.Node);
        if (parentVo != null && parentVo.Review_Kind != Review_Kind.RK_FOLDER)
        {
          XtraMessageBox.Show(ResourceManager.GetResource("199_탐색기_액션_이동", "Can't Move"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          this.ReDraw();
        }
        else
        {
          if (e.Node.ParentNode != this.DragParentNode)
            IVIZZARD.MoveReview(this.vizzard, reviewVo.ID, parentVo != null ? parentVo.ID : -1);
          // Insertion point for the other selected nodes. Example: the dragged X lands at index 3
          // and the selection is [X, Y, Z]; meeting X sets the index to 4, Y goes to 4 and Z to 5.
          int nodeIndex = this.treeListView.GetNodeIndex(e.Node);
          for (int index = 0; index < this.treeListView.Selection.Count; ++index)
          {
            TreeListNode selection = this.treeListView.Selection[index];
            ReviewVO selectedVo = this.GetReviewVO(selection);
            // A selected node that is the drop target's parent itself is never moved into itself.
            if (selection != e.Node.ParentNode)
            {
              if (selection == e.Node)
              {
                nodeIndex = this.treeListView.GetNodeIndex(e.Node) + 1;
              }
              else
              {
                this.treeListView.MoveNode(selection, e.Node.ParentNode);
                this.treeListView.SetNodeIndex(selection, nodeIndex);
                ++nodeIndex;
                IVIZZARD.MoveReview(this.vizzard, selectedVo.ID, parentVo != null ? parentVo.ID : -1);
              }
            }
          }
          this.UpdateReviewSequence();
        }
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Records the parent and the full ID order before the tree moves anything;
    /// treeListView_AfterDragNode needs both.
    /// </summary>
    private void treeListView_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
    {
      try
      {
        this.DragParentNode = e.Node.ParentNode;
        this.BeforeReviewSequence();
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Turns editing on so a later mouse-up can open the in-place editor. A click on empty space
    /// clears the selection and shows the root views. A click on a node shows its thumbnails and
    /// raises OnRefreshComments with its ID.
    /// </summary>
    private void treeListView_Click(object sender, EventArgs e)
    {
      try
      {
        this.treeListView.OptionsBehavior.Editable = true;
        TreeListHitInfo treeListHitInfo = this.treeListView.CalcHitInfo(this.treeListView.PointToClient(Control.MousePosition));
        if (treeListHitInfo.Node == null)
        {
          this.ClearSelection();
          this.SetRootThumnail();
        }
        else
        {
          this.SetThumnail(treeListHitInfo.Node);
          ReviewVO reviewVo = this.GetReviewVO(treeListHitInfo.Node);
          if (this.OnRefreshComments == null)
            return;
          this.OnRefreshComments(reviewVo.ID);
        }
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Marks the node with this ID as selected and shows its thumbnails. An unknown ID does
    /// nothing.
    /// </summary>
    public void SelectReview(int ReviewID)
    {
      TreeListNode treeNode = this.GetTreeNode(ReviewID);
      if (treeNode == null)
        return;
      treeNode.Selected = true;
      this.SetThumnail(treeNode);
    }

    /// <summary>
    /// Turns editing off so a double click opens no editor, then activates the review under the
    /// mouse. The clash result view mode is switched to match whether the item has a collision
    /// result view, and only when it differs. The item is then selected in IVIZZARD, comments
    /// refresh and OnReSetUserViewMode is raised. A double click on empty space only clears the
    /// selection.
    /// </summary>
    private void treeListView_DoubleClick(object sender, EventArgs e)
    {
      try
      {
        this.treeListView.OptionsBehavior.Editable = false;
        TreeListHitInfo treeListHitInfo = this.treeListView.CalcHitInfo(this.treeListView.PointToClient(Control.MousePosition));
        if (treeListHitInfo.Node == null)
        {
          this.ClearSelection();
        }
        else
        {
          ReviewVO reviewVo = this.GetReviewVO(treeListHitInfo.Node);
          bool withTestResultView = IVIZZARD.HasReviewItemCollisionResultView(this.vizzard, reviewVo.ID);
          bool testResultViewMode = IVIZZARD.GetClashTestResultViewMode(this.vizzard);
          if (withTestResultView)
          {
            if (!testResultViewMode)
              IVIZZARD.SetClashTestResultViewMode(this.vizzard, true);
          }
          else if (testResultViewMode)
            IVIZZARD.SetClashTestResultViewMode(this.vizzard, false);
          IVIZZARD.SetSeletedReviewItem(this.vizzard, reviewVo.ID);
          if (this.OnRefreshComments != null)
            this.OnRefreshComments(reviewVo.ID);
          if (this.OnReSetUserViewMode == null)
            return;
          this.OnReSetUserViewMode();
        }
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Hides every managed item, then shows a set chosen by where the menu opened. Empty space
    /// offers create, folder, sort, delete-all, play and import. A multi-selection offers delete,
    /// play and export. A folder adds new view, add folder and rename to delete, play and export. A
    /// view gets rename, delete, play and export. The multi-selection test comes first, so a right
    /// click inside a multi-selection never offers rename.
    /// </summary>
    private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
    {
      TreeListHitInfo treeListHitInfo = this.treeListView.CalcHitInfo(this.treeListView.PointToClient(Control.MousePosition));
      this.seletedNode = treeListHitInfo.Node;
      ReviewVO reviewVo = (ReviewVO) null;
      if (this.seletedNode != null)
        reviewVo = this.GetReviewVO(this.seletedNode);
      this.tmNewView.Visible = false;
      this.tmAddFolder.Visible = false;
      this.tmSort.Visible = false;
      this.tmAllDelete.Visible = false;
      this.tmAddComment.Visible = false;
      this.tmViewComment.Visible = false;
      this.tmReName.Visible = false;
      this.tmDelete.Visible = false;
      this.tmDrawMode.Visible = false;
      this.tmDrawCancelMode.Visible = false;
      this.tmAutoPlay.Visible = false;
      this.tmAutoPlayInterval.Visible = false;
      this.tmExport.Visible = false;
      this.tmImport.Visible = false;
      if (treeListHitInfo.Node == null)
      {
        this.tmNewView.Visible = true;
        this.tmAddFolder.Visible = true;
        this.tmSort.Visible = true;
        this.tmAllDelete.Visible = true;
        this.tmAutoPlay.Visible = true;
        this.tmAutoPlayInterval.Visible = true;
        this.tmImport.Visible = true;
      }
      else if (this.treeListView.Selection.Count > 1)
      {
        this.tmDelete.Visible = true;
        this.tmAutoPlay.Visible = true;
        this.tmAutoPlayInterval.Visible = true;
        this.tmExport.Visible = true;
      }
      else if (reviewVo.Review_Kind == Review_Kind.RK_FOLDER)
      {
        this.tmNewView.Visible = true;
        this.tmAddFolder.Visible = true;
        this.tmReName.Visible = true;
        this.tmDelete.Visible = true;
        this.tmAutoPlay.Visible = true;
        this.tmAutoPlayInterval.Visible = true;
        this.tmExport.Visible = true;
      }
      else
      {
        this.tmReName.Visible = true;
        this.tmDelete.Visible = true;
        this.tmAutoPlay.Visible = true;
        this.tmAutoPlayInterval.Visible = true;
        this.tmExport.Visible = true;
      }
    }

    /// <summary>
    /// The menu item shows only over empty space or a folder, so seletedNode is null (a root view)
    /// or a folder.
    /// </summary>
    private void tmNewView_Click(object sender, EventArgs e)
    {
      try
      {
        this.NewUserView(this.seletedNode);
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// The new folder goes under the right-clicked folder, or at the root when the click was on
    /// empty space or on a view. It is numbered like GetNewUserName but with the folder prefix:
    /// P…0004 and P…0007 give P…0008. The folder's ID is passed as parent, or 0 at root. A 0 result
    /// is handled as in NewFolder.
    /// </summary>
    private void tmAddFolder_Click(object sender, EventArgs e)
    {
      try
      {
        TreeListNode ParentNode = (TreeListNode) null;
        ReviewVO selectedVo = (ReviewVO) null;
        if (this.seletedNode != null)
        {
          selectedVo = this.GetReviewVO(this.seletedNode);
          if (selectedVo.Review_Kind == Review_Kind.RK_FOLDER)
            ParentNode = this.seletedNode;
        }
        int lastNumber = 0;
        for (int index = 0; index < this.list.Count; ++index)
        {
          string pattern = "^" + ResourceManager.GetResource("197_View탭_실시간리뷰_폴더명", "Folder") + "주연수단(?<VALUE>\\d+)";
          string title = this.list[index].Title;
          if (Regex.IsMatch(title, pattern))
          {
            int number = Convert.ToInt32(title.Replace(ResourceManager.GetResource("197_View탭_실시간리뷰_폴더명", "Folder") + "주연수단", ""));
            if (lastNumber < number)
              lastNumber = number;
          }
        }
        string newFolderName = ResourceManager.GetResource("197_View탭_실시간리뷰_폴더명", "Folder") + "주연수단" + Convert.ToInt32(lastNumber + 1).ToString("0000");
        // ParentNode is set only when selectedVo is a folder, so selectedVo is non-null whenever
        // its ID is used here.
        int folderId = IVIZZARD.AddReviewFolder(this.vizzard, newFolderName, ParentNode != null ? selectedVo.ID : 0, FolderKind.UserView);
        if (folderId == 0)
        {
          folderId = IVIZZARD.AddReviewFolder(this.vizzard, newFolderName, ParentNode != null ? selectedVo.ID : 0, FolderKind.UserView);
          IVIZZARD.DeleteReview(this.vizzard, 0);
        }
        ReviewVO reviewVo = new ReviewVO();
        reviewVo.Title = newFolderName;
        reviewVo.Review_Kind = Review_Kind.RK_FOLDER;
        reviewVo.ID = folderId;
        this.list.Add(reviewVo);
        TreeListNode node = this.treeListView.AppendNode(new object[1]
        {
          (object) reviewVo.Title
        }, ParentNode, (object) reviewVo);
        node.Checked = true;
        node.ImageIndex = 0;
        node.SelectImageIndex = 0;
        // ExpandAll opens the whole subtree of the parent folder, not just one level.
        if (ParentNode != null)
          ParentNode.ExpandAll();
        this.ClearSelection();
        node.Selected = true;
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Sorts every level from the roots down; see SortingNodes for how each level reaches IVIZZARD.
    /// </summary>
    private void tmSort_Click(object sender, EventArgs e)
    {
      try
      {
        this.Sorting(this.treeListView.Nodes);
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Runs DeleteAll with no confirmation.
    /// </summary>
    private void tmAllDelete_Click(object sender, EventArgs e)
    {
      try
      {
        this.DeleteAll();
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Shows the comment dialog and, on OK, attaches the text to the right-clicked review with an
    /// author string of the form "[machine] [user]" from Environment, then refreshes comments for
    /// that review.
    /// </summary>
    private void tmAddComment_Click(object sender, EventArgs e)
    {
      try
      {
        ReviewVO reviewVo = this.GetReviewVO(this.seletedNode);
        FrmCommnent frmCommnent = new FrmCommnent();
        if (frmCommnent.ShowDialog() != DialogResult.OK)
          return;
        string strAuthor = string.Format("[{0}] [{1}]", (object) Environment.MachineName, (object) Environment.UserName);
        IVIZZARD.AddMarkupComment(this.vizzard, reviewVo.ID, frmCommnent.Description, strAuthor);
        if (this.OnRefreshComments == null)
          return;
        this.OnRefreshComments(reviewVo.ID);
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Only raises OnRefreshComments for the right-clicked review; the listener shows the comments.
    /// </summary>
    private void tmViewComment_Click(object sender, EventArgs e)
    {
      try
      {
        ReviewVO reviewVo = this.GetReviewVO(this.seletedNode);
        if (this.OnRefreshComments == null)
          return;
        this.OnRefreshComments(reviewVo.ID);
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Renames through UpdateReview, which finds the node again by ID.
    /// </summary>
    private void tmReName_Click(object sender, EventArgs e)
    {
      try
      {
        ReviewVO reviewVo = this.GetReviewVO(this.seletedNode);
        this.UpdateReview(reviewVo.ID);
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Deletes every selected node with its subtree, walking the selection from the end.
    /// Afterwards, with nothing left selected the gallery is emptied and comments reset to -1. If a
    /// folder is still selected, its thumbnails show and comments reset. If a view is still
    /// selected, its thumbnails and comments show. Any other kind leaves the gallery as it is.
    /// </summary>
    private void tmDelete_Click(object sender, EventArgs e)
    {
      try
      {
        for (int index = this.treeListView.Selection.Count - 1; index >= 0; --index)
        {
          TreeListNode selection = this.treeListView.Selection[index];
          ReviewVO reviewVo = this.GetReviewVO(selection);
          this.DeleteReviewItem(selection);
          try
          {
            // DeleteReviewItem already removed this ID; Dictionary.Remove returns false on a
            // missing key, so this second removal has no effect.
            this.ImageLIst.Remove(reviewVo.ID);
          }
          catch (Exception ex)
          {
          }
        }
        if (this.treeListView.Selection.Count == 0)
        {
          this.SetThumnail((TreeListNode) null);
          if (this.OnRefreshComments == null)
            return;
          this.OnRefreshComments(-1);
        }
        else
        {
          ReviewVO reviewVo = this.GetReviewVO(this.treeListView.Selection[0]);
          if (reviewVo.Review_Kind == Review_Kind.RK_FOLDER)
          {
            this.SetThumnail(this.GetTreeNode(reviewVo.ID));
            if (this.OnRefreshComments == null)
              return;
            this.OnRefreshComments(-1);
          }
          else
          {
            if (reviewVo.Review_Kind != Review_Kind.RK_USER_VIEW)
              return;
            this.SetThumnail(this.GetTreeNode(reviewVo.ID));
            if (this.OnRefreshComments == null)
              return;
            this.OnRefreshComments(reviewVo.ID);
          }
        }
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Raises OnDrawMode with 0; the listener does the drawing work.
    /// </summary>
    private void tmDrawMode_Click(object sender, EventArgs e)
    {
      try
      {
        if (this.OnDrawMode == null)
          return;
        this.OnDrawMode(0);
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Raises OnCancelDrawMode with 0 for the listener.
    /// </summary>
    private void tmDrawCancelMode_Click(object sender, EventArgs e)
    {
      try
      {
        if (this.OnCancelDrawMode == null)
          return;
        this.OnCancelDrawMode(0);
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Asks for a file, then collects each selected node (walking the selection from the end), each
    /// followed by its whole subtree in pre-order. All their IDs go to ExtractReviewFile. A node
    /// selected together with one of its ancestors is listed twice. An empty selection returns
    /// before the dialog.
    /// </summary>
    private void tmExport_Click(object sender, EventArgs e)
    {
      try
      {
        if (this.treeListView.Selection.Count == 0)
          return;
        SaveFileDialog saveFileDialog = new SaveFileDialog();
        saveFileDialog.RestoreDirectory = true;
        saveFileDialog.Filter = Configuration.ReviewFileFilter;
        if (saveFileDialog.ShowDialog() != DialogResult.OK)
          return;
        List<TreeListNode> treeListNodeList = new List<TreeListNode>();
        List<int> intList = new List<int>();
        for (int index = this.treeListView.Selection.Count - 1; index >= 0; --index)
        {
          TreeListNode selection = this.treeListView.Selection[index];
          treeListNodeList.Add(selection);
          this.SetSubNode(selection, treeListNodeList);
        }
        for (int index = 0; index < treeListNodeList.Count; ++index)
        {
          ReviewVO reviewVo = this.GetReviewVO(treeListNodeList[index]);
          intList.Add(reviewVo.ID);
        }
        IVIZZARD.ExtractReviewFile(this.vizzard, intList.ToArray(), saveFileDialog.FileName);
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Pre-order walk that appends every descendant of node to list, children before their own
    /// children.
    /// </summary>
    private void SetSubNode(TreeListNode node, List<TreeListNode> list)
    {
      for (int index = 0; index < node.Nodes.Count; ++index)
      {
        TreeListNode childNode = node.Nodes[index];
        list.Add(childNode);
        this.SetSubNode(childNode, list);
      }
    }

    /// <summary>
    /// Reads the chosen review file with AddReviewData, then rebuilds the tree so the imported
    /// items appear.
    /// </summary>
    private void tmImport_Click(object sender, EventArgs e)
    {
      try
      {
        OpenFileDialog openFileDialog = new OpenFileDialog();
        openFileDialog.RestoreDirectory = true;
        openFileDialog.Filter = Configuration.ReviewFileFilter;
        openFileDialog.SupportMultiDottedExtensions = true;
        if (openFileDialog.ShowDialog((IWin32Window) this) != DialogResult.OK)
          return;
        IVIZZARD.AddReviewData(this.vizzard, openFileDialog.FileName);
        this.ReDraw();
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Activates the clicked thumbnail's review with the same sequence as treeListView_DoubleClick:
    /// match the clash result view mode, select the item, refresh comments, raise
    /// OnReSetUserViewMode.
    /// </summary>
    private void galleryControlGallery1_ItemClick(object sender, GalleryItemClickEventArgs e)
    {
      try
      {
        ReviewVO reviewVo = e.Item.Tag as ReviewVO;
        bool withTestResultView = IVIZZARD.HasReviewItemCollisionResultView(this.vizzard, reviewVo.ID);
        bool testResultViewMode = IVIZZARD.GetClashTestResultViewMode(this.vizzard);
        if (withTestResultView)
        {
          if (!testResultViewMode)
            IVIZZARD.SetClashTestResultViewMode(this.vizzard, true);
        }
        else if (testResultViewMode)
          IVIZZARD.SetClashTestResultViewMode(this.vizzard, false);
        IVIZZARD.SetSeletedReviewItem(this.vizzard, reviewVo.ID);
        if (this.OnRefreshComments != null)
          this.OnRefreshComments(reviewVo.ID);
        if (this.OnReSetUserViewMode == null)
          return;
        this.OnReSetUserViewMode();
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Cancels the menu when the mouse is not over an item and stores the hit item (possibly null)
    /// for the menu handlers.
    /// </summary>
    private void cmGallery_Opening(object sender, CancelEventArgs e)
    {
      RibbonHitInfo ribbonHitInfo = this.galleryControl1.CalcHitInfo(this.galleryControl1.PointToClient(Control.MousePosition));
      if (ribbonHitInfo.GalleryItem == null)
        e.Cancel = true;
      this.SelectedGallay = ribbonHitInfo.GalleryItem;
      if (this.galleryControl1.Gallery.GetCheckedItems().Count > 1)
      {
        this.cmGalleyRemove.Visible = true;
      }
      else
      {
        this.cmGalleyRemove.Visible = true;
      }
    }

    /// <summary>
    /// Same comment flow as tmAddComment_Click, aimed at the right-clicked thumbnail's review; it
    /// returns when no item was hit.
    /// </summary>
    private void cmGalleyAddCommnets_Click(object sender, EventArgs e)
    {
      try
      {
        if (this.SelectedGallay == null)
          return;
        ReviewVO reviewVo = this.SelectedGallay.Tag as ReviewVO;
        FrmCommnent frmCommnent = new FrmCommnent();
        if (frmCommnent.ShowDialog() != DialogResult.OK)
          return;
        string strAuthor = string.Format("[{0}] [{1}]", (object) Environment.MachineName, (object) Environment.UserName);
        IVIZZARD.AddMarkupComment(this.vizzard, reviewVo.ID, frmCommnent.Description, strAuthor);
        if (this.OnRefreshComments == null)
          return;
        this.OnRefreshComments(reviewVo.ID);
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Checked thumbnails take priority. With none checked, only the right-clicked one is removed.
    /// Each removed thumbnail leaves its gallery group and its tree node is deleted with all
    /// descendants through DeleteReviewItem. Comments are then reset with -1.
    /// </summary>
    private void cmGalleyRemove_Click(object sender, EventArgs e)
    {
      try
      {
        List<GalleryItem> checkedItems = this.galleryControl1.Gallery.GetCheckedItems();
        if (checkedItems.Count == 0)
        {
          if (this.SelectedGallay != null)
          {
            ReviewVO reviewVo = this.SelectedGallay.Tag as ReviewVO;
            TreeListNode treeNode = this.GetTreeNode(reviewVo.ID);
            this.DeleteReviewItem(treeNode);
            this.SelectedGallay.GalleryGroup.Items.Remove(this.SelectedGallay);
          }
        }
        else
        {
          foreach (GalleryItem galleryItem in checkedItems)
          {
            galleryItem.GalleryGroup.Items.Remove(galleryItem);
            ReviewVO reviewVo = galleryItem.Tag as ReviewVO;
            TreeListNode treeNode = this.GetTreeNode(reviewVo.ID);
            this.DeleteReviewItem(treeNode);
          }
        }
        if (this.OnRefreshComments == null)
          return;
        this.OnRefreshComments(-1);
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Carries a review ID, or -1 when no review applies (nothing selected, or items deleted).
    /// </summary>
    public event Action<int> OnRefreshComments;

    /// <summary>
    /// Raised by ClearSelection whenever the tree selection is dropped.
    /// </summary>
    public event Action OnHideComnments;

    /// <summary>
    /// Raised with 0 by tmDrawMode_Click.
    /// </summary>
    public event Action<int> OnDrawMode;

    /// <summary>
    /// Raised with 0 by tmDrawCancelMode_Click.
    /// </summary>
    public event Action<int> OnCancelDrawMode;

    /// <summary>
    /// Raised after a review is activated by double click or gallery click.
    /// </summary>
    public event Action OnReSetUserViewMode;

    /// <summary>
    /// Toggles the timer and asks for a single pass; AutoPlay rebuilds the queue and restarts it
    /// from the first entry. A click while the timer runs turns it off, yet the queue is rebuilt
    /// and OneCyclePlay stays true.
    /// </summary>
    private void tmAutoPlayOneCycle_Click(object sender, EventArgs e)
    {
      try
      {
        this.timerAutoPlay.Enabled = !this.timerAutoPlay.Enabled;
        this.OneCyclePlay = true;
        this.AutoPlay();
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Toggles looping play. The menu item has CheckOnClick, so its check mark follows each click;
    /// StopAutoPlay clears it.
    /// </summary>
    private void tmAutoPlay_Click(object sender, EventArgs e)
    {
      try
      {
        this.timerAutoPlay.Enabled = !this.timerAutoPlay.Enabled;
        this.AutoPlay();
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Sets the interval and rebuilds the queue from root nodes only. If any root is selected, only
    /// selected roots count; otherwise all roots count. A folder contributes its direct children
    /// (subfolders included, which the tick skips), and a view contributes itself once. Example:
    /// roots [F with children a and b, v] with none selected gives [a, b, v]. Selected nested nodes
    /// are ignored.
    /// </summary>
    private void AutoPlay()
    {
      // The setting is in seconds: 1.5 gives 1500 ms, the designer default. Timer.Interval must be
      // positive, so a value that converts to 0 ms or less makes this line throw.
      this.timerAutoPlay.Interval = Convert.ToInt32(Configuration.UserViewAutoPlayInterval * 1000f);
      if (this.listTreeNode == null)
        this.listTreeNode = new List<TreeListNode>();
      else
      {
        this.listTreeNode.Clear();
        // The index is reset only when a queue already existed; on the first call it still holds
        // its initial 0.
        this.nAutoPlayIndex = 0;
      }
      bool anySelected = false;
      for (int index = 0; index < this.treeListView.Nodes.Count; ++index)
      {
        if (this.treeListView.Nodes[index].Selected)
        {
          anySelected = true;
          break;
        }
      }
      if (anySelected)
      {
        for (int index = 0; index < this.treeListView.Nodes.Count; ++index)
        {
          if (this.treeListView.Nodes[index].Selected)
          {
            ReviewVO reviewVo = this.GetReviewVO(this.treeListView.Nodes[index]);
            if (reviewVo != null)
            {
              if (reviewVo.Review_Kind == Review_Kind.RK_FOLDER)
              {
                for (int childIndex = 0; childIndex < this.treeListView.Nodes[index].Nodes.Count; ++childIndex)
                  this.listTreeNode.Add(this.treeListView.Nodes[index].Nodes[childIndex]);
              }
              else if (!this.listTreeNode.Contains(this.treeListView.Nodes[index]))
              {
                this.tnAuto = this.treeListView.Nodes[index];
                this.listTreeNode.Add(this.tnAuto);
              }
            }
          }
        }
      }
      else
      {
        for (int index = 0; index < this.treeListView.Nodes.Count; ++index)
        {
          ReviewVO reviewVo = this.GetReviewVO(this.treeListView.Nodes[index]);
          if (reviewVo != null)
          {
            if (reviewVo.Review_Kind == Review_Kind.RK_FOLDER)
            {
              for (int childIndex = 0; childIndex < this.treeListView.Nodes[index].Nodes.Count; ++childIndex)
                this.listTreeNode.Add(this.treeListView.Nodes[index].Nodes[childIndex]);
            }
            else if (!this.listTreeNode.Contains(this.treeListView.Nodes[index]))
            {
              this.tnAuto = this.treeListView.Nodes[index];
              this.listTreeNode.Add(this.tnAuto);
            }
          }
        }
      }
    }

    /// <summary>
    /// Each tick advances the index, then shows the entry just passed. A folder or untagged entry
    /// still uses up a tick but shows nothing. Once the index passes the end it wraps to 0, and in
    /// single-pass mode the timer stops. Example with 3 entries: ticks show 0, 1 and 2; after the
    /// third the index becomes 3, wraps, and a single pass ends.
    /// </summary>
    private void timerAutoPlay_Tick(object sender, EventArgs e)
    {
      try
      {
        // An empty tree stops the timer and shows the localized warning.
        if (this.treeListView.Nodes.Count == 0)
        {
          this.timerAutoPlay.Enabled = false;
          XtraMessageBox.Show(ResourceManager.GetResource("203_", "There is no user view."), ResourceManager.GetResource("204_", "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        else
        {
          ReviewVO reviewVo = (ReviewVO) null;
          try
          {
            // An empty queue, for example when the selected roots were empty folders, makes this
            // lookup throw; the tick then returns quietly while the timer keeps running.
            reviewVo = this.GetReviewVO(this.listTreeNode[this.nAutoPlayIndex]);
          }
          catch (Exception ex)
          {
            return;
          }
          ++this.nAutoPlayIndex;
          if (reviewVo == null || reviewVo.Review_Kind == Review_Kind.RK_FOLDER)
          {
            if (this.nAutoPlayIndex > this.listTreeNode.Count - 1)
            {
              this.nAutoPlayIndex = 0;
              if (this.OneCyclePlay)
              {
                this.timerAutoPlay.Enabled = false;
                this.OneCyclePlay = false;
              }
            }
            return;
          }
          // Same clash result view matching as a double click, so each shown view appears in the
          // mode it needs.
          bool withTestResultView = IVIZZARD.HasReviewItemCollisionResultView(this.vizzard, reviewVo.ID);
          bool testResultViewMode = IVIZZARD.GetClashTestResultViewMode(this.vizzard);
          if (withTestResultView)
          {
            if (!testResultViewMode)
              IVIZZARD.SetClashTestResultViewMode(this.vizzard, true);
          }
          else if (testResultViewMode)
            IVIZZARD.SetClashTestResultViewMode(this.vizzard, false);
          IVIZZARD.SetSeletedReviewItem(this.vizzard, reviewVo.ID);
          // Shows the view's thumbnail using the node stored on the record by NewNode.
          if (reviewVo.TreeListNode != null)
            this.SetThumnail((TreeListNode) reviewVo.TreeListNode);
          if (this.nAutoPlayIndex <= this.listTreeNode.Count - 1)
            return;
          this.nAutoPlayIndex = 0;
          if (!this.OneCyclePlay)
            return;
          this.timerAutoPlay.Enabled = false;
          this.OneCyclePlay = false;
        }
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Edits the interval setting only; the running timer keeps its interval until AutoPlay runs
    /// again.
    /// </summary>
    private void tmAutoPlayInterval_Click(object sender, EventArgs e)
    {
      try
      {
        new FrmUserViewAutoPlay().ShowDialog();
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Turns off a running timer, resets the position and single-pass flag and unchecks the loop
    /// menu item; when the timer is already off it does nothing.
    /// </summary>
    public void StopAutoPlay()
    {
      if (!this.timerAutoPlay.Enabled)
        return;
      this.timerAutoPlay.Enabled = false;
      this.nAutoPlayIndex = 0;
      this.OneCyclePlay = false;
      this.tmAutoPlay.Checked = false;
    }

    /// <summary>
    /// Draws a blue insertion line at the predicted drop spot while a thumbnail is dragged. It
    /// re-creates the gallery's grid: items run left to right in cells of ItemMaxSize, wrapping
    /// when the next cell would pass RealColsWidth, shifted up by the scroll position. Each visible
    /// item's left and right edge midpoints are tested against the pointer, and the closest edge
    /// sets the line and the drop index. The geometry must match galleryControl1_DragDrop so the
    /// line shows where the drop will land.
    /// </summary>
    private void galleryControl1_Gallery_CustomDrawItemImage(object sender, GalleryItemCustomDrawEventArgs e)
    {
      try
      {
        // Only a plain drag (no modifier keys) with press hit info, a source and a built drag
        // cursor draws anything.
        if (Control.ModifierKeys != Keys.None || this.DragItemHitInfo == null || this.DragSource == null || !this.m_bShowGalleryDragDrawItem)
          return;
        GalleryControl dragSource = this.DragSource;
        // A group with fewer than two items has nothing to reorder.
        if (this.DragItemHitInfo.InGalleryGroup && this.DragItemHitInfo.GalleryItemGroup.Items.Count < 2)
          return;
        if (this.DragItemHitInfo.InGalleryItem)
        {
          Point client = dragSource.PointToClient(Cursor.Position);
          ReviewVO draggedVo = this.DragItemHitInfo.GalleryItem.Tag as ReviewVO;
          // Position of the dragged node among its own siblings; a negative value (node not found)
          // stops the drawing.
          int dragIndex = this.treeListView.GetNodeIndex(this.GetTreeNode(draggedVo.ID));
          if (dragIndex < 0)
            return;
          Point lineStart = new Point();
          Point lineEnd = new Point();
          Point nearestOffset = new Point();
          int dropIndex = -1;
          if (this.DragItemHitInfo.InGalleryGroup)
          {
            Point edge = new Point();
            Point offset = new Point();
            int x = 0;
            int y = 0;
            GalleryControlGalleryViewInfo galleryViewInfo = new GalleryControlGalleryViewInfo(dragSource.Gallery);
            galleryViewInfo.CalcViewInfo(dragSource.ClientRectangle);
            // Top of the first row in client coordinates: 0 minus the scroll offset, so rows
            // scrolled above the view get negative values.
            int rowY = y - ((StandaloneGallery) dragSource.Gallery).ScrollYPosition;
            bool pastDragged = false;
            for (int index = 0; index < this.DragItemHitInfo.GalleryItemGroup.Items.Count; ++index)
            {
              ReviewVO itemVo = this.DragItemHitInfo.GalleryItemGroup.Items[index].Tag as ReviewVO;
              TreeListNode treeNode = this.GetTreeNode(itemVo.ID);
              // Wraps to a new row when this cell would end beyond the usable width.
              if (x + galleryViewInfo.ItemMaxSize.Width > galleryViewInfo.RealColsWidth)
              {
                x = 0;
                rowY += galleryViewInfo.ItemMaxSize.Height;
              }
              // From the dragged item on, later items' indexes are shifted by one, because
              // removing the dragged node moves them up.
              if (itemVo.ID == draggedVo.ID)
                pastDragged = true;
              // Rows above the visible area are laid out but never considered as drop targets.
              if (rowY >= 0)
              {
                edge.X = x;
                edge.Y = rowY + galleryViewInfo.ItemMaxSize.Height / 2;
                // The first edge seen sets the starting nearest distance. Later edges replace it
                // only when their mean of |dx| and |dy| is smaller.
                if (dropIndex < 0)
                {
                  nearestOffset.X = Math.Abs(client.X - edge.X);
                  nearestOffset.Y = Math.Abs(client.Y - edge.Y);
                  lineStart.X = x;
                  lineStart.Y = rowY;
                  lineEnd.X = x;
                  lineEnd.Y = rowY + galleryViewInfo.ItemMaxSize.Height;
                  // Left edge: drop before this item. Example with node indexes 0–3 and the
                  // dragged item at 1: the left edge of item 3 gives 3 − 1 = 2; the left edge of
                  // item 0 gives 0.
                  if (pastDragged && itemVo.ID != draggedVo.ID)
                  {
                    if (treeNode != null)
                      dropIndex = this.treeListView.GetNodeIndex(treeNode) - 1;
                  }
                  else if (treeNode != null)
                    dropIndex = this.treeListView.GetNodeIndex(treeNode);
                }
                else
                {
                  offset.X = Math.Abs(client.X - edge.X);
                  offset.Y = Math.Abs(client.Y - edge.Y);
                  if ((double) (nearestOffset.X + nearestOffset.Y) / 2.0 > (double) (offset.X + offset.Y) / 2.0)
                  {
                    nearestOffset = offset;
                    lineStart.X = x;
                    lineStart.Y = rowY;
                    lineEnd.X = x;
                    lineEnd.Y = rowY + galleryViewInfo.ItemMaxSize.Height;
                    if (pastDragged && itemVo.ID != draggedVo.ID)
                    {
                      if (treeNode != null)
                        dropIndex = this.treeListView.GetNodeIndex(treeNode) - 1;
                    }
                    else if (treeNode != null)
                      dropIndex = this.treeListView.GetNodeIndex(treeNode);
                  }
                }
                // Right edge: drop after this item. The right edge of item 0 (before the dragged
                // item at 1) gives 0 + 1 = 1, equal to dragIndex, so no line appears; the right
                // edge of item 3 gives 3.
                edge.X = x + galleryViewInfo.ItemMaxSize.Width;
                edge.Y = rowY + galleryViewInfo.ItemMaxSize.Height / 2;
                if (dropIndex < 0)
                {
                  nearestOffset.X = Math.Abs(client.X - edge.X);
                  nearestOffset.Y = Math.Abs(client.Y - edge.Y);
                  lineStart.X = x + galleryViewInfo.ItemMaxSize.Width;
                  lineStart.Y = rowY;
                  lineEnd.X = x + galleryViewInfo.ItemMaxSize.Width;
                  lineEnd.Y = rowY + galleryViewInfo.ItemMaxSize.Height;
                  if (pastDragged)
                  {
                    if (treeNode != null)
                      dropIndex = this.treeListView.GetNodeIndex(treeNode);
                  }
                  else if (treeNode != null)
                    dropIndex = this.treeListView.GetNodeIndex(treeNode) + 1;
                }
                else
                {
                  offset.X = Math.Abs(client.X - edge.X);
                  offset.Y = Math.Abs(client.Y - edge.Y);
                  if ((double) (nearestOffset.X + nearestOffset.Y) / 2.0 > (double) (offset.X + offset.Y) / 2.0)
                  {
                    nearestOffset = offset;
                    lineStart.X = x + galleryViewInfo.ItemMaxSize.Width;
                    lineStart.Y = rowY;
                    lineEnd.X = x + galleryViewInfo.ItemMaxSize.Width;
                    lineEnd.Y = rowY + galleryViewInfo.ItemMaxSize.Height;
                    if (pastDragged)
                    {
                      if (treeNode != null)
                        dropIndex = this.treeListView.GetNodeIndex(treeNode);
                    }
                    else if (treeNode != null)
                      dropIndex = this.treeListView.GetNodeIndex(treeNode) + 1;
                  }
                }
              }
              x += galleryViewInfo.ItemMaxSize.Width;
            }
            // No line when the drop spot equals the current position. An index past the root count
            // is clamped to the last root.
            if (dropIndex >= 0 && dragIndex != dropIndex)
            {
              if (dropIndex >= this.treeListView.Nodes.Count)
                dropIndex = this.treeListView.Nodes.Count - 1;
              // The line is moved 20 px down and, at the left border, 5 px right so it stays
              // visible inside the item cell.
              lineStart.Y += 20;
              lineEnd.Y += 20;
              if (lineStart.X == 0)
              {
                lineStart.X += 5;
                lineEnd.X += 5;
              }
              e.Cache.Graphics.DrawLine(new Pen(Color.PowderBlue, 3f), lineStart, lineEnd);
            }
          }
        }
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Accepts only a gallery item list as a Move. It builds a cursor from a half-opacity copy of
    /// the dragged image, frees the previous cursor and icon, then sets the flag and invalidates so
    /// CustomDrawItemImage draws the insertion line. If the cursor can't be built, for example
    /// without press hit info, it returns before setting the flag.
    /// </summary>
    private void galleryControl1_DragOver(object sender, DragEventArgs e)
    {
      try
      {
        if (e.Data.GetDataPresent(typeof (List<GalleryItem>)))
          e.Effect = DragDropEffects.Move;
        GalleryControl galleryControl = (GalleryControl) sender;
        galleryControl.CalcHitInfo(galleryControl.PointToClient(new Point(e.X, e.Y)));
        try
        {
          using (Image faded = (Image) FileHelper.ChangeOpacity(this.DragItemHitInfo.GalleryItem.Image, 0.5f))
          using (Bitmap bitmap = new Bitmap(faded))
          {
            IntPtr hicon = bitmap.GetHicon();
            Cursor cursor = new Cursor(hicon);
            Cursor.Current = cursor;
            // The old cursor and icon are freed only after the new cursor is current, so the
            // pointer is never left on a destroyed icon.
            this.ReleaseDragCursor();
            this.m_DragCursor = cursor;
            this.m_DragCursorHandle = hicon;
          }
        }
        catch (Exception ex)
        {
          return;
        }
        this.m_bShowGalleryDragDrawItem = true;
        galleryControl.Gallery.Invalidate();
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// An icon handle from Bitmap.GetHicon is not freed by the Bitmap, so it is released through
    /// this user32 call.
    /// </summary>
    [DllImport("user32.dll")]
    private static extern bool DestroyIcon(IntPtr hIcon);

    /// <summary>
    /// Disposes the cursor, destroys its icon handle and zeroes both fields, so calling it again is
    /// harmless. It runs before each new drag cursor and on Dispose.
    /// </summary>
    private void ReleaseDragCursor()
    {
      if (this.m_DragCursor != null)
        this.m_DragCursor.Dispose();
      if (this.m_DragCursorHandle != IntPtr.Zero)
        ViewSettingControl.DestroyIcon(this.m_DragCursorHandle);
      this.m_DragCursor = (Cursor) null;
      this.m_DragCursorHandle = IntPtr.Zero;
    }

    private void galleryControl1_DragLeave(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Starts the drag once the left button moves the pointer out of a DragSize rectangle centred
    /// on the press point; with a 4×4 size that spans from 2 px before to 2 px after it on each
    /// axis. The payload is the checked items, or the pressed item when none are checked; DragDrop
    /// only checks that the payload is present and moves the pressed item. With the left button
    /// held but no hit info or with modifier keys, nothing happens. Without the left button the
    /// drag state is reset.
    /// </summary>
    private void galleryControl1_MouseMove(object sender, MouseEventArgs e)
    {
      try
      {
        if (e.Button != MouseButtons.Left || Control.ModifierKeys != Keys.None || this.DragItemHitInfo == null)
        {
          if (e.Button == MouseButtons.Left)
            return;
          this.DragItemHitInfo = (RibbonHitInfo) null;
          this.DragSource = (GalleryControl) null;
          this.m_bShowGalleryDragDrawItem = false;
        }
        else
        {
          GalleryControl galleryControl = (GalleryControl) sender;
          List<GalleryItem> checkedItems = galleryControl.Gallery.GetCheckedItems();
          if (checkedItems.Count == 0)
            checkedItems.Add(this.DragItemHitInfo.GalleryItem);
          if (!new Rectangle(this.DragItemHitInfo.HitPoint.X - SystemInformation.DragSize.Width / 2, this.DragItemHitInfo.HitPoint.Y - SystemInformation.DragSize.Height / 2, SystemInformation.DragSize.Width, SystemInformation.DragSize.Height).Contains(e.Location))
            galleryControl.DoDragDrop((object) checkedItems, DragDropEffects.Move);
          galleryControl.Gallery.Invalidate();
        }
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Records the press only when it lands on an item; a press elsewhere resets the drag state so
    /// no drag can start.
    /// </summary>
    private void galleryControl1_MouseDown(object sender, MouseEventArgs e)
    {
      try
      {
        if (e.Button != MouseButtons.Left)
          return;
        GalleryControl galleryControl = (GalleryControl) sender;
        RibbonHitInfo ribbonHitInfo = galleryControl.CalcHitInfo(e.Location);
        if (ribbonHitInfo.InGalleryItem)
        {
          this.DragItemHitInfo = ribbonHitInfo;
          this.DragSource = galleryControl;
        }
        else
        {
          this.DragSource = (GalleryControl) null;
          this.DragItemHitInfo = (RibbonHitInfo) null;
          this.m_bShowGalleryDragDrawItem = false;
        }
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Releasing the left button always ends any pending drag.
    /// </summary>
    private void galleryControl1_MouseUp(object sender, MouseEventArgs e)
    {
      try
      {
        if (e.Button != MouseButtons.Left)
          return;
        this.DragItemHitInfo = (RibbonHitInfo) null;
        this.DragSource = (GalleryControl) null;
        this.m_bShowGalleryDragDrawItem = false;
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Turns off the default drag cursors during a gallery drag so the cursor set in DragOver stays
    /// visible.
    /// </summary>
    private void galleryControl1_GiveFeedback(object sender, GiveFeedbackEventArgs e)
    {
      try
      {
        if (this.DragItemHitInfo == null)
          return;
        e.UseDefaultCursors = false;
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Computes the drop index with the same grid walk as CustomDrawItemImage, minus the line. When
    /// it differs from the dragged node's index, the node is moved among its siblings (roots or its
    /// parent's children), the gallery is refilled, and the new order goes to IVIZZARD. Drag state
    /// is reset at the end on every path except a failed lookup of the dragged node.
    /// </summary>
    private void galleryControl1_DragDrop(object sender, DragEventArgs e)
    {
      try
      {
        // A drop with modifier keys, without press hit info or with an effect other than Move is
        // ignored.
        if (Control.ModifierKeys != Keys.None || this.DragItemHitInfo == null || e.Effect != DragDropEffects.Move)
          return;
        // A single-item group can't be reordered, so the drag state is just reset.
        if (this.DragItemHitInfo.InGalleryGroup && this.DragItemHitInfo.GalleryItemGroup.Items.Count < 2)
        {
          this.DragItemHitInfo = (RibbonHitInfo) null;
          this.DragSource = (GalleryControl) null;
          this.m_bShowGalleryDragDrawItem = false;
          return;
        }
        if (e.Data.GetDataPresent(typeof (List<GalleryItem>)))
        {
          GalleryControl galleryControl = (GalleryControl) sender;
          if (this.DragItemHitInfo.InGalleryItem)
          {
            Point client = galleryControl.PointToClient(new Point(e.X, e.Y));
            ReviewVO draggedVo = this.DragItemHitInfo.GalleryItem.Tag as ReviewVO;
            // Index among the dragged node's own siblings, which are the same siblings as this
            // gallery group when it shows the root views or one folder.
            int dragIndex = this.treeListView.GetNodeIndex(this.GetTreeNode(draggedVo.ID));
            if (dragIndex < 0)
              return;
            Point nearestOffset = new Point();
            int dropIndex = -1;
            if (this.DragItemHitInfo.InGalleryGroup)
            {
              Point edge = new Point();
              Point offset = new Point();
              int x = 0;
              int y = 0;
              GalleryControlGalleryViewInfo galleryViewInfo = new GalleryControlGalleryViewInfo(galleryControl.Gallery);
              galleryViewInfo.CalcViewInfo(galleryControl.ClientRectangle);
              int rowY = y - ((StandaloneGallery) galleryControl.Gallery).ScrollYPosition;
              bool pastDragged = false;
              for (int index = 0; index < this.DragItemHitInfo.GalleryItemGroup.Items.Count; ++index)
              {
                ReviewVO itemVo = this.DragItemHitInfo.GalleryItemGroup.Items[index].Tag as ReviewVO;
                TreeListNode treeNode = this.GetTreeNode(itemVo.ID);
                if (x + galleryViewInfo.ItemMaxSize.Width > galleryViewInfo.RealColsWidth)
                {
                  x = 0;
                  rowY += galleryViewInfo.ItemMaxSize.Height;
                }
                if (itemVo.ID == draggedVo.ID)
                  pastDragged = true;
                if (rowY >= 0)
                {
                  edge.X = x;
                  edge.Y = rowY + galleryViewInfo.ItemMaxSize.Height / 2;
                  if (dropIndex < 0)
                  {
                    nearestOffset.X = Math.Abs(client.X - edge.X);
                    nearestOffset.Y = Math.Abs(client.Y - edge.Y);
                    if (pastDragged && itemVo.ID != draggedVo.ID)
                    {
                      if (treeNode != null)
                        dropIndex = this.treeListView.GetNodeIndex(treeNode) - 1;
                    }
                    else if (treeNode != null)
                      dropIndex = this.treeListView.GetNodeIndex(treeNode);
                  }
                  else
                  {
                    offset.X = Math.Abs(client.X - edge.X);
                    offset.Y = Math.Abs(client.Y - edge.Y);
                    if ((double) (nearestOffset.X + nearestOffset.Y) / 2.0 > (double) (offset.X + offset.Y) / 2.0)
                    {
                      nearestOffset = offset;
                      if (pastDragged && itemVo.ID != draggedVo.ID)
                      {
                        if (treeNode != null)
                          dropIndex = this.treeListView.GetNodeIndex(treeNode) - 1;
                      }
                      else if (treeNode != null)
                        dropIndex = this.treeListView.GetNodeIndex(treeNode);
                    }
                  }
                  edge.X = x + galleryViewInfo.ItemMaxSize.Width;
                  edge.Y = rowY + galleryViewInfo.ItemMaxSize.Height / 2;
                  if (dropIndex < 0)
                  {
                    nearestOffset.X = Math.Abs(client.X - edge.X);
                    nearestOffset.Y = Math.Abs(client.Y - edge.Y);
                    if (pastDragged)
                    {
                      if (treeNode != null)
                        dropIndex = this.treeListView.GetNodeIndex(treeNode);
                    }
                    else if (treeNode != null)
                      dropIndex = this.treeListView.GetNodeIndex(treeNode) + 1;
                  }
                  else
                  {
                    offset.X = Math.Abs(client.X - edge.X);
                    offset.Y = Math.Abs(client.Y - edge.Y);
                    if ((double) (nearestOffset.X + nearestOffset.Y) / 2.0 > (double) (offset.X + offset.Y) / 2.0)
                    {
                      nearestOffset = offset;
                      if (pastDragged)
                      {
                        if (treeNode != null)
                          dropIndex = this.treeListView.GetNodeIndex(treeNode);
                      }
                      else if (treeNode != null)
                        dropIndex = this.treeListView.GetNodeIndex(treeNode) + 1;
                    }
                  }
                }
                x += galleryViewInfo.ItemMaxSize.Width;
              }
              if (dropIndex >= 0 && dragIndex != dropIndex)
              {
                if (dropIndex >= this.treeListView.Nodes.Count)
                  dropIndex = this.treeListView.Nodes.Count - 1;
                // The order is captured before SetNodeIndex moves the node, as
                // UpdateReviewSequence needs.
                this.BeforeReviewSequence();
                // A root node is moved within the root collection and the root gallery refreshed;
                // a child is moved within its parent's children and that folder's gallery
                // refreshed.
                if (this.GetTreeNode(draggedVo.ID).ParentNode == null)
                {
                  this.treeListView.SetNodeIndex(this.treeListView.Nodes[dragIndex], dropIndex);
                  this.SetRootThumnail();
                }
                else
                {
                  this.treeListView.SetNodeIndex(this.GetTreeNode(draggedVo.ID).ParentNode.Nodes[dragIndex], dropIndex);
                  this.SetThumnail(this.GetTreeNode(draggedVo.ID).ParentNode);
                }
                this.UpdateReviewSequence();
                // Scrolls the gallery back to the moved item, whose thumbnail was recreated by the
                // refill.
                galleryControl.Gallery.ScrollTo(this.DragItemHitInfo.GalleryItem, true);
              }
            }
          }
        }
        this.DragItemHitInfo = (RibbonHitInfo) null;
        this.DragSource = (GalleryControl) null;
        this.m_bShowGalleryDragDrawItem = false;
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Delete removes each selected node with its subtree, walking the selection from the end, with
    /// no confirmation. Unlike tmDelete_Click, it does not refresh the gallery or comments.
    /// </summary>
    private void treeListView_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyCode != Keys.Delete)
          return;
        // Rendering is paused during a bulk delete and turned back on afterwards, even if a
        // delete throws.
        IVIZZARD.EnableRender(this.vizzard, false);
        try
        {
          for (int index = this.treeListView.Selection.Count - 1; index >= 0; --index)
          {
            TreeListNode selection = this.treeListView.Selection[index];
            if (selection != null)
              this.DeleteReviewItem(selection);
          }
        }
        finally
        {
          IVIZZARD.EnableRender(this.vizzard, true);
        }
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Frees the drag cursor and its icon handle before the designer components.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
        this.ReleaseDragCursor();
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Stacks the tree above the gallery in a split whose lower panel keeps its size. It wires
    /// every handler and sets the designer texts that SetLanguage replaces. The tree allows
    /// multi-select and multi-node drag with advanced drop. The gallery shows 100×100 stretched
    /// images with multiple check mode, which GetCheckedItems relies on. imageCollection1 supplies
    /// the node images at indexes 0, 1 and 2. The timer starts at 1500 ms until AutoPlay sets its
    /// interval.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = (IContainer) new Container();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (ViewSettingControl));
      this.imageCollection1 = new ImageCollection(this.components);
      this.scControl = new SplitContainerControl();
      this.treeListView = new TreeList();
      this.contextMenuStrip1 = new ContextMenuStrip(this.components);
      this.tmNewView = new ToolStripMenuItem();
      this.tmAddFolder = new ToolStripMenuItem();
      this.tmSort = new ToolStripMenuItem();
      this.tmAddComment = new ToolStripMenuItem();
      this.tmViewComment = new ToolStripMenuItem();
      this.tmReName = new ToolStripMenuItem();
      this.tmDelete = new ToolStripMenuItem();
      this.tmAllDelete = new ToolStripMenuItem();
      this.toolStripSeparator1 = new ToolStripSeparator();
      this.tmExport = new ToolStripMenuItem();
      this.tmImport = new ToolStripMenuItem();
      this.toolStripSeparator2 = new ToolStripSeparator();
      this.tmDrawMode = new ToolStripMenuItem();
      this.tmDrawCancelMode = new ToolStripMenuItem();
      this.tmAutoPlayOneCycle = new ToolStripMenuItem();
      this.tmAutoPlay = new ToolStripMenuItem();
      this.tmAutoPlayInterval = new ToolStripMenuItem();
      this.galleryControl1 = new GalleryControl();
      this.cmGallery = new ContextMenuStrip(this.components);
      this.cmGalleyAddCommnets = new ToolStripMenuItem();
      this.cmGalleyRemove = new ToolStripMenuItem();
      this.galleryControlClient1 = new GalleryControlClient();
      this.timerAutoPlay = new System.Windows.Forms.Timer(this.components);
      this.imageCollection1.BeginInit();
      this.scControl.BeginInit();
      this.scControl.SuspendLayout();
      this.treeListView.BeginInit();
      this.contextMenuStrip1.SuspendLayout();
      this.galleryControl1.BeginInit();
      this.galleryControl1.SuspendLayout();
      this.cmGallery.SuspendLayout();
      this.SuspendLayout();
      this.imageCollection1.ImageStream = (ImageCollectionStreamer) componentResourceManager.GetObject("imageCollection1.ImageStream");
      this.imageCollection1.Images.SetKeyName(0, "EE098041C230BAE015FE59C49FDBCCAA");
      this.imageCollection1.Images.SetKeyName(1, "8983E7A2AE46D9E8F1A94E9E114791DA");
      this.imageCollection1.Images.SetKeyName(2, "EC8D40D557AD4EC1A30EA98312710AD2");
      this.scControl.Dock = DockStyle.Fill;
      this.scControl.FixedPanel = SplitFixedPanel.Panel2;
      this.scControl.Horizontal = false;
      this.scControl.Location = new Point(0, 0);
      this.scControl.Name = "scControl";
      this.scControl.Panel1.Controls.Add((Control) this.treeListView);
      this.scControl.Panel1.Text = "Panel1";
      this.scControl.Panel2.Controls.Add((Control) this.galleryControl1);
      this.scControl.Panel2.Text = "Panel2";
      this.scControl.Size = new Size(386, 699);
      this.scControl.SplitterPosition = 339;
      this.scControl.TabIndex = 4;
      this.scControl.Text = "splitContainerControl1";
      this.treeListView.ContextMenuStrip = this.contextMenuStrip1;
      this.treeListView.Dock = DockStyle.Fill;
      this.treeListView.Location = new Point(0, 0);
      this.treeListView.Name = "treeListView";
      this.treeListView.OptionsBehavior.EditorShowMode = TreeListEditorShowMode.MouseUp;
      this.treeListView.OptionsClipboard.CopyColumnHeaders = DefaultBoolean.False;
      this.treeListView.OptionsDragAndDrop.DragNodesMode = DragNodesMode.Multiple;
      this.treeListView.OptionsDragAndDrop.DropNodesMode = DropNodesMode.Advanced;
      this.treeListView.OptionsMenu.ShowExpandCollapseItems = false;
      this.treeListView.OptionsNavigation.MoveOnEdit = false;
      this.treeListView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.treeListView.OptionsSelection.MultiSelect = true;
      this.treeListView.OptionsView.ShowColumns = false;
      this.treeListView.OptionsView.ShowIndicator = false;
      this.treeListView.OptionsView.ShowVertLines = false;
      this.treeListView.SelectImageList = (object) this.imageCollection1;
      this.treeListView.Size = new Size(386, 350);
      this.treeListView.TabIndex = 0;
      this.treeListView.BeforeDragNode += new BeforeDragNodeEventHandler(this.treeListView_BeforeDragNode);
      this.treeListView.AfterExpand += new NodeEventHandler(this.treeListView_AfterExpand);
      this.treeListView.AfterCollapse += new NodeEventHandler(this.treeListView_AfterCollapse);
      this.treeListView.AfterDragNode += new AfterDragNodeEventHandler(this.treeListView_AfterDragNode);
      this.treeListView.ValidatingEditor += new BaseContainerValidateEditorEventHandler(this.treeListView_ValidatingEditor);
      this.treeListView.CellValueChanged += new CellValueChangedEventHandler(this.treeListView_CellValueChanged);
      this.treeListView.Click += new EventHandler(this.treeListView_Click);
      this.treeListView.DoubleClick += new EventHandler(this.treeListView_DoubleClick);
      this.treeListView.KeyDown += new KeyEventHandler(this.treeListView_KeyDown);
      this.contextMenuStrip1.Items.AddRange(new ToolStripItem[17]
      {
        (ToolStripItem) this.tmNewView,
        (ToolStripItem) this.tmAddFolder,
        (ToolStripItem) this.tmSort,
        (ToolStripItem) this.tmAddComment,
        (ToolStripItem) this.tmViewComment,
        (ToolStripItem) this.tmReName,
        (ToolStripItem) this.tmDelete,
        (ToolStripItem) this.tmAllDelete,
        (ToolStripItem) this.toolStripSeparator1,
        (ToolStripItem) this.tmExport,
        (ToolStripItem) this.tmImport,
        (ToolStripItem) this.toolStripSeparator2,
        (ToolStripItem) this.tmDrawMode,
        (ToolStripItem) this.tmDrawCancelMode,
        (ToolStripItem) this.tmAutoPlayOneCycle,
        (ToolStripItem) this.tmAutoPlay,
        (ToolStripItem) this.tmAutoPlayInterval
      });
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.contextMenuStrip1.Size = new Size(167, 346);
      this.contextMenuStrip1.Opening += new CancelEventHandler(this.contextMenuStrip1_Opening);
      this.tmNewView.Image = (Image) Resources._356_Control_공통_생성_16;
      this.tmNewView.Name = "tmNewView";
      this.tmNewView.Size = new Size(166, 22);
      this.tmNewView.Text = "New User View";
      this.tmNewView.Click += new EventHandler(this.tmNewView_Click);
      this.tmAddFolder.Image = (Image) Resources._364_Control_공통_폴더생성_16;
      this.tmAddFolder.Name = "tmAddFolder";
      this.tmAddFolder.Size = new Size(166, 22);
      this.tmAddFolder.Text = "Add Folder";
      this.tmAddFolder.Click += new EventHandler(this.tmAddFolder_Click);
      this.tmSort.Image = (Image) Resources._366_Control_공통_정렬_16;
      this.tmSort.Name = "tmSort";
      this.tmSort.Size = new Size(166, 22);
      this.tmSort.Text = "Sorting";
      this.tmSort.Click += new EventHandler(this.tmSort_Click);
      this.tmAddComment.Image = (Image) Resources._371_Control_공통_주석추가_16;
      this.tmAddComment.Name = "tmAddComment";
      this.tmAddComment.Size = new Size(166, 22);
      this.tmAddComment.Text = "Add Comments ....";
      this.tmAddComment.Click += new EventHandler(this.tmAddComment_Click);
      this.tmViewComment.Image = (Image) Resources._372_Control_공통_주석보기_16;
      this.tmViewComment.Name = "tmViewComment";
      this.tmViewComment.Size = new Size(166, 22);
      this.tmViewComment.Text = "View Comments";
      this.tmViewComment.Click += new EventHandler(this.tmViewComment_Click);
      this.tmReName.Image = (Image) Resources._370_Control_공통_이름바꾸기_16;
      this.tmReName.Name = "tmReName";
      this.tmReName.Size = new Size(166, 22);
      this.tmReName.Text = "Rename";
      this.tmReName.Click += new EventHandler(this.tmReName_Click);
      this.tmDelete.Image = (Image) Resources._346_Control_공통_삭제_16;
      this.tmDelete.Name = "tmDelete";
      this.tmDelete.Size = new Size(166, 22);
      this.tmDelete.Text = "Delete";
      this.tmDelete.Click += new EventHandler(this.tmDelete_Click);
      this.tmAllDelete.Image = (Image) Resources._347_Control_공통_전체삭제_16;
      this.tmAllDelete.Name = "tmAllDelete";
      this.tmAllDelete.Size = new Size(166, 22);
      this.tmAllDelete.Text = "Delete All";
      this.tmAllDelete.Click += new EventHandler(this.tmAllDelete_Click);
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new Size(163, 6);
      this.tmExport.Image = (Image) Resources._349_Control_공통_파일내보내기_16;
      this.tmExport.Name = "tmExport";
      this.tmExport.Size = new Size(166, 22);
      this.tmExport.Text = "내보내기";
      this.tmExport.Click += new EventHandler(this.tmExport_Click);
      this.tmImport.Image = (Image) Resources._348_Control_공통_파일가져오기_16;
      this.tmImport.Name = "tmImport";
      this.tmImport.Size = new Size(166, 22);
      this.tmImport.Text = "가져오기";
      this.tmImport.Click += new EventHandler(this.tmImport_Click);
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new Size(163, 6);
      this.tmDrawMode.Image = (Image) Resources._418_Control_스냅샷_장면그리기_16;
      this.tmDrawMode.Name = "tmDrawMode";
      this.tmDrawMode.Size = new Size(166, 22);
      this.tmDrawMode.Text = "그리기ㅡ";
      this.tmDrawMode.Click += new EventHandler(this.tmDrawMode_Click);
      this.tmDrawCancelMode.Image = (Image) Resources._419_Control_스냅샷_장면그리기취소_16;
      this.tmDrawCancelMode.Name = "tmDrawCancelMode";
      this.tmDrawCancelMode.Size = new Size(166, 22);
      this.tmDrawCancelMode.Text = "그리기 취소";
      this.tmDrawCancelMode.Click += new EventHandler(this.tmDrawCancelMode_Click);
      this.tmAutoPlayOneCycle.Image = (Image) Resources._420_Control_스냅샷_1회재생_16;
      this.tmAutoPlayOneCycle.Name = "tmAutoPlayOneCycle";
      this.tmAutoPlayOneCycle.Size = new Size(166, 22);
      this.tmAutoPlayOneCycle.Text = "1회 재생";
      this.tmAutoPlayOneCycle.Click += new EventHandler(this.tmAutoPlayOneCycle_Click);
      this.tmAutoPlay.CheckOnClick = true;
      this.tmAutoPlay.Image = (Image) Resources._421_Control_스냅샷_반복재생_16;
      this.tmAutoPlay.Name = "tmAutoPlay";
      this.tmAutoPlay.Size = new Size(166, 22);
      this.tmAutoPlay.Text = "반복 재생";
      this.tmAutoPlay.Click += new EventHandler(this.tmAutoPlay_Click);
      this.tmAutoPlayInterval.Image = (Image) Resources.history;
      this.tmAutoPlayInterval.Name = "tmAutoPlayInterval";
      this.tmAutoPlayInterval.Size = new Size(166, 22);
      this.tmAutoPlayInterval.Text = "간격설정";
      this.tmAutoPlayInterval.Click += new EventHandler(this.tmAutoPlayInterval_Click);
      this.galleryControl1.AllowDrop = true;
      this.galleryControl1.ContextMenuStrip = this.cmGallery;
      this.galleryControl1.Controls.Add((Control) this.galleryControlClient1);
      this.galleryControl1.Dock = DockStyle.Fill;
      this.galleryControl1.Gallery.CheckDrawMode = CheckDrawMode.OnlyImage;
      this.galleryControl1.Gallery.ImageSize = new Size(100, 100);
      this.galleryControl1.Gallery.ItemCheckMode = ItemCheckMode.Multiple;
      this.galleryControl1.Gallery.ItemImageLayout = ImageLayoutMode.Stretch;
      this.galleryControl1.Gallery.ShowItemText = true;
      this.galleryControl1.Gallery.ItemClick += new GalleryItemClickEventHandler(this.galleryControlGallery1_ItemClick);
      this.galleryControl1.Gallery.CustomDrawItemImage += new GalleryItemCustomDrawEventHandler(this.galleryControl1_Gallery_CustomDrawItemImage);
      this.galleryControl1.Location = new Point(0, 0);
      this.galleryControl1.Name = "galleryControl1";
      this.galleryControl1.Size = new Size(386, 339);
      this.galleryControl1.TabIndex = 2;
      this.galleryControl1.Text = "galleryControl1";
      this.galleryControl1.DragDrop += new DragEventHandler(this.galleryControl1_DragDrop);
      this.galleryControl1.DragOver += new DragEventHandler(this.galleryControl1_DragOver);
      this.galleryControl1.DragLeave += new EventHandler(this.galleryControl1_DragLeave);
      this.galleryControl1.GiveFeedback += new GiveFeedbackEventHandler(this.galleryControl1_GiveFeedback);
      this.galleryControl1.MouseDown += new MouseEventHandler(this.galleryControl1_MouseDown);
      this.galleryControl1.MouseMove += new MouseEventHandler(this.galleryControl1_MouseMove);
      this.galleryControl1.MouseUp += new MouseEventHandler(this.galleryControl1_MouseUp);
      this.cmGallery.Items.AddRange(new ToolStripItem[2]
      {
        (ToolStripItem) this.cmGalleyAddCommnets,
        (ToolStripItem) this.cmGalleyRemove
      });
      this.cmGallery.Name = "cmGallery";
      this.cmGallery.Size = new Size(127, 48);
      this.cmGallery.Opening += new CancelEventHandler(this.cmGallery_Opening);
      this.cmGalleyAddCommnets.Image = (Image) Resources._371_Control_공통_주석추가_16;
      this.cmGalleyAddCommnets.Name = "cmGalleyAddCommnets";
      this.cmGalleyAddCommnets.Size = new Size(126, 22);
      this.cmGalleyAddCommnets.Text = "Add Comments ....";
      this.cmGalleyAddCommnets.Visible = false;
      this.cmGalleyAddCommnets.Click += new EventHandler(this.cmGalleyAddCommnets_Click);
      this.cmGalleyRemove.Image = (Image) Resources._346_Control_공통_삭제_16;
      this.cmGalleyRemove.Name = "cmGalleyRemove";
      this.cmGalleyRemove.Size = new Size(126, 22);
      this.cmGalleyRemove.Text = "Delete";
      this.cmGalleyRemove.Click += new EventHandler(this.cmGalleyRemove_Click);
      this.galleryControlClient1.GalleryControl = this.galleryControl1;
      this.galleryControlClient1.Location = new Point(2, 2);
      this.galleryControlClient1.Size = new Size(365, 335);
      this.timerAutoPlay.Interval = 1500;
      this.timerAutoPlay.Tick += new EventHandler(this.timerAutoPlay_Tick);
      this.AutoScaleDimensions = new SizeF(7f, 14f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add((Control) this.scControl);
      this.Name = nameof (ViewSettingControl);
      this.Size = new Size(386, 699);
      this.imageCollection1.EndInit();
      this.scControl.EndInit();
      this.scControl.ResumeLayout(false);
      this.treeListView.EndInit();
      this.contextMenuStrip1.ResumeLayout(false);
      this.galleryControl1.EndInit();
      this.galleryControl1.ResumeLayout(false);
      this.cmGallery.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
