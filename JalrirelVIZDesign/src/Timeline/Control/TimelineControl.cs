/*
 * Provides a timeline editor for the animation keys of a 3D ActiveX control: a toolbar with
 * transport, key and mouse-mode buttons sits above a client area that a TimelineRender draws,
 * hit-tests and edits. Mouse handlers turn presses, drags and releases into render calls, choosing
 * the action from render.mouseMode and from Is* flags that MouseDown sets, MouseMove reads and
 * MouseUp clears. The area below the toolbar is split into a marker band, a time-scaler band and
 * an item band, and client points are shifted up by the toolbar height before hit tests. A timer
 * redraws the timeline while the control is visible. SetActiveX must run before key, playback or
 * export calls, and export captures frames, encodes them with ffmpeg in chunks and joins them into
 * the chosen file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Jalrirel.VIZDesign;
using Jalrirel.VIZDesign.Controls;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using DevExpress.XtraBars.Ribbon;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors;
using VIZMConnector;
using Timeline.ValueObject;

namespace Timeline.Control
{
  /// <summary>
  /// Owns the toolbar, the context menu, the inline marker editor and the TimelineRender that draws
  /// the rest of the client area. render is created in InitControl, so every handler here assumes
  /// the constructor or Init has already run.
  /// </summary>
  public class TimelineControl : DevExpress.XtraEditors.XtraUserControl, SHResouce
  {
    /// <summary>
    /// Pulls each visible string from ResourceManager by its English key. Toolbar buttons,
    /// including the Pan and Select entries of the mouse-mode split button, get the same string as
    /// text and tooltip. Context-menu items only get their text.
    /// </summary>
    public void SetLanguage()
    {
      tsKeyItem.Text = ResourceManager.GetResource("&Key");
      tsKeyItem.ToolTipText = ResourceManager.GetResource("&Key");
      tsCamera.Text = ResourceManager.GetResource("&Camera Key");
      tsCamera.ToolTipText = ResourceManager.GetResource("&Camera Key");
      tsRewind.Text = ResourceManager.GetResource("&Rewind");
      tsRewind.ToolTipText = ResourceManager.GetResource("&Rewind");
      tsBeforeKey.Text = ResourceManager.GetResource("&Before Key");
      tsBeforeKey.ToolTipText = ResourceManager.GetResource("&Before Key");
      tsBeforeFrame.Text = ResourceManager.GetResource("&Before Frame");
      tsBeforeFrame.ToolTipText = ResourceManager.GetResource("&Before Frame");
      tsStartAnimation.Text = ResourceManager.GetResource("&Play");
      tsStartAnimation.ToolTipText = ResourceManager.GetResource("&Play");
      tsStop.Text = ResourceManager.GetResource("&Stop");
      tsStop.ToolTipText = ResourceManager.GetResource("&Stop");
      tsAfterFrame.Text = ResourceManager.GetResource("&After Frame");
      tsAfterFrame.ToolTipText = ResourceManager.GetResource("&After Frame");
      tsAfterKey.Text = ResourceManager.GetResource("&After Key");
      tsAfterKey.ToolTipText = ResourceManager.GetResource("&After Key");
      tsForward.Text = ResourceManager.GetResource("&Forward");
      tsForward.ToolTipText = ResourceManager.GetResource("&Forward");
      tsRepeat.Text = ResourceManager.GetResource("&Repeat");
      tsRepeat.ToolTipText = ResourceManager.GetResource("&Repeat");
      tsMouseSetting.Text = ResourceManager.GetResource("&Mouse Mode");
      tsMouseSetting.ToolTipText = ResourceManager.GetResource("&Mouse Mode");
      tsPan.Text = ResourceManager.GetResource("&Pan");
      tsPan.ToolTipText = ResourceManager.GetResource("&Pan");
      tsSelect.Text = ResourceManager.GetResource("&Select");
      tsSelect.ToolTipText = ResourceManager.GetResource("&Select");
      tsCameraPlay.Text = ResourceManager.GetResource("&Camera Play Mode");
      tsCameraPlay.ToolTipText = ResourceManager.GetResource("&Camera Play Mode");
      tsRenameMarker.Text = ResourceManager.GetResource("&Rename Marker");
      tsDeleteMarker.Text = ResourceManager.GetResource("&Delete Marker");
      tsDeleteAllMarker.Text = ResourceManager.GetResource("&Delete All Markers");
      tsSelectAllKey.Text = ResourceManager.GetResource("&Select All Key");
      tsDeleteKey.Text = ResourceManager.GetResource("&Delete Key");
      tsReversalTime.Text = ResourceManager.GetResource("&Reversal Time");
      tsDeleteSelectTime.Text = ResourceManager.GetResource("&Delete the time between selections");
      tsSetTime.Text = ResourceManager.GetResource("&Set time");
      tsCopyKey.Text = ResourceManager.GetResource("&Copy all keys");
      tsPasteKey.Text = ResourceManager.GetResource("&Paste key");
      tsInsertKey.Text = ResourceManager.GetResource("&Insert keys");
    }

    /// <summary>
    /// Moves the screen cursor. Edge auto-scroll in MouseMove uses it to pull the pointer back
    /// toward the control after shifting the view, so a drag past the edge keeps scrolling only
    /// while the user keeps pushing outward.
    /// </summary>
    [DllImport("user32.dll")]
    private static extern bool SetCursorPos(int X, int Y);
    /// <summary>
    /// The ActiveX control whose animation keys the timeline edits. It is null until SetActiveX.
    /// IVIZZARD mode calls, InitKey and export all read it.
    /// </summary>
    public AxVIZCore3DMLib.AxVIZCore3DM eXmockup;
    /// <summary>
    /// Does all drawing, hit testing and key and marker editing. It also holds mouseMode, the
    /// active interaction, and BeforeMouseMode, the mode the user picked that MouseUp and pauses
    /// return to.
    /// </summary>
    public TimelineRender render;
    public Bitmap backupBufferTimeline = null;

    /// <summary>
    /// Drag state. MouseDown sets at most one of the marker, key-item, camera-item and box-move
    /// flags. MouseMove reads them to decide what the drag moves, and MouseUp commits the move and
    /// clears every flag.
    /// </summary>
    public bool IsMouseLeftDown;
    public bool IsMouseWheelDown;
    public bool IsMarkerSelect;
    public bool IsKeyItemSelect;
    public bool IsCameraItemSelect;
    public bool IsSelectBoxMove;
    /// <summary>
    /// Set when a selection box is dragged out in the item band or created by the context menu. It
    /// is cleared on MouseUp while in Select mode.
    /// </summary>
    public bool IsSelectBox;
    public ToolTip tooltipIndex = new ToolTip();
    /// <summary>
    /// One reused inline editor for marker titles. Hiding it is the commit point: its
    /// VisibleChanged handler passes the text to render.EditMarker.
    /// </summary>
    public TextBox txtMarker = new TextBox();
    /// <summary>
    /// Replaced by a new instance in InitTimer each time the control becomes visible, and disposed
    /// by ReleaseTimer when it is hidden.
    /// </summary>
    public Timer tDraw = new Timer();
    public event Action OnAnimationStarting;
    public event Action OnAnimationStopped;
    /// <summary>
    /// Listener for toolbar state, called with repeat checked, camera-play checked and a play flag.
    /// Handlers that pause playback pass true as the play flag, and OnBtnStateChanged always passes
    /// false.
    /// </summary>
    public Action<bool, bool, bool> OnAnimationBtnStateChanged = null;//UndoRepeat,CameraPlay,btnPlay

    /// <summary>
    /// RenderThreadStart loops for as long as bRenderThread stays true. Clearing the flag ends the
    /// loop after its current pass.
    /// </summary>
    public System.Threading.Thread trRender = null;
    public bool bRenderThread = false;
    /// <summary>
    /// Last client-space mouse point. It anchors pan deltas and the start corner of a selection
    /// box, and drag branches compare it with the current point to detect movement. mouseDownPos,
    /// by contrast, keeps the screen position of the last left press.
    /// </summary>
    public PointF beforePos = new PointF(0, 0);
    public Point mouseDownPos = new Point(0, 0);

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.ToolStrip tsMenu;
    private System.Windows.Forms.ToolStripSplitButton tsMouseSetting;
    private System.Windows.Forms.ToolStripMenuItem tsPan;
    private System.Windows.Forms.ToolStripMenuItem tsSelect;
    private System.Windows.Forms.ToolStripButton tsCamera;
    private System.Windows.Forms.ToolStripButton tsKeyItem;
    private System.Windows.Forms.ToolStripButton tsRewind;
    private System.Windows.Forms.ToolStripButton tsBeforeKey;
    private System.Windows.Forms.ToolStripButton tsBeforeFrame;
    private System.Windows.Forms.ToolStripButton tsAfterFrame;
    private System.Windows.Forms.ToolStripButton tsAfterKey;
    private System.Windows.Forms.ToolStripButton tsForward;
    private System.Windows.Forms.ContextMenuStrip cmTimeline;
    private System.Windows.Forms.ToolStripMenuItem tsSelectAllKey;
    private System.Windows.Forms.ToolStripMenuItem tsDeleteKey;
    private System.Windows.Forms.ToolStripMenuItem tsSetTime;
    private System.Windows.Forms.ToolStripMenuItem tsRenameMarker;
    private System.Windows.Forms.ToolStripMenuItem tsDeleteMarker;
    private System.Windows.Forms.ToolStripMenuItem tsDeleteAllMarker;
    private System.Windows.Forms.ToolStripMenuItem tsReversalTime;
    private System.Windows.Forms.ToolStripMenuItem tsDeleteSelectTime;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripButton tsRepeat;
    private System.Windows.Forms.ToolStripButton tsCameraPlay;
    public System.Windows.Forms.ToolStripButton tsStartAnimation;
    public System.Windows.Forms.ToolStripButton tsStop;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripLabel tsScaleText;
    private System.Windows.Forms.ToolStripMenuItem tsCopyKey;
    private System.Windows.Forms.ToolStripMenuItem tsPasteKey;
    private System.Windows.Forms.ToolStripMenuItem tsInsertKey;

    /// <summary>
    /// Order matters. InitializeComponent creates tsMenu, InitControl needs tsMenu.Height to paint
    /// and creates render, and InitEvent attaches mouse handlers that dereference render.
    /// </summary>
    public TimelineControl()
    {
      InitializeComponent();
      InitControl();
      InitEvent();
    }

    /// <summary>
    /// Rebuilds the control from scratch. It first detaches every handler, including those
    /// InitializeComponent attached, so running the designer code again does not subscribe twice.
    /// It then removes and disposes the old toolbar and the component container that owns the
    /// context menu, and repeats the constructor sequence. InitControl creates a fresh
    /// TimelineRender whose eXmockup is unset, so SetActiveX has to be called again before key or
    /// playback work.
    /// </summary>
    public void Init()
    {
      this.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.TimelineControl_MouseWheel);
      this.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.TimelineControl_MouseMove);
      this.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.TimelineControl_MouseDown);
      this.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.TimelineControl_MouseUp);
      this.VisibleChanged -= new System.EventHandler(this.TimelineControl_VisibleChanged);
      this.DragDrop -= new System.Windows.Forms.DragEventHandler(this.TimelineControl_DragDrop);
      this.DragEnter -= new System.Windows.Forms.DragEventHandler(this.TimelineControl_DragEnter);
      this.DragOver -= new System.Windows.Forms.DragEventHandler(this.TimelineControl_DragOver);
      this.DragLeave -= new System.EventHandler(this.TimelineControl_DragLeave);
      this.GiveFeedback -= new System.Windows.Forms.GiveFeedbackEventHandler(this.TimelineControl_GiveFeedback);
      this.MouseLeave -= new System.EventHandler(this.TimelineControl_MouseLeave);
      this.Resize -= new System.EventHandler(this.TimelineControl_Resize);
      this.Controls.Remove(this.tsMenu);
      this.tsMenu.Dispose();
      if (components != null)
        components.Dispose();
      InitializeComponent();
      InitControl();
      InitEvent();
    }

    /// <summary>
    /// Stores the ActiveX control in two places. This class uses its copy for mode calls and
    /// export, and render uses its own copy for key operations, so both must point at the same
    /// control.
    /// </summary>
    public void SetActiveX(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
    {
      eXmockup = ctrl;
      render.eXmockup = ctrl;
    }

    /// <summary>
    /// Swaps the designer images for resource bitmaps made transparent with their default
    /// transparent color. It switches transport buttons to image-only, while Pan and Select show
    /// image and text. The split button starts with the Select image to match its designer text
    /// "Select". Finally it creates render, initializes it and paints once with a temporary
    /// Graphics that the using block disposes.
    /// </summary>
    public void InitControl()
    {
      //timeline menu init
      Image img = Jalrirel.VIZDesign.Properties.Resources.afterframe;
      ((Bitmap)img).MakeTransparent();
      this.tsAfterFrame.Image = img;
      this.tsAfterFrame.DisplayStyle = ToolStripItemDisplayStyle.Image;
      img = Jalrirel.VIZDesign.Properties.Resources.afterkey;
      ((Bitmap)img).MakeTransparent();
      this.tsAfterKey.Image = img;
      this.tsAfterKey.DisplayStyle = ToolStripItemDisplayStyle.Image;
      img = Jalrirel.VIZDesign.Properties.Resources.beforeframe;
      ((Bitmap)img).MakeTransparent();
      this.tsBeforeFrame.Image = img;
      this.tsBeforeFrame.DisplayStyle = ToolStripItemDisplayStyle.Image;
      img = Jalrirel.VIZDesign.Properties.Resources.beforekey;
      ((Bitmap)img).MakeTransparent();
      this.tsBeforeKey.Image = img;
      this.tsBeforeKey.DisplayStyle = ToolStripItemDisplayStyle.Image;
      img = Jalrirel.VIZDesign.Properties.Resources.finish;
      ((Bitmap)img).MakeTransparent();
      this.tsStop.Image = img;
      this.tsStop.DisplayStyle = ToolStripItemDisplayStyle.Image;
      img = Jalrirel.VIZDesign.Properties.Resources.forward;
      ((Bitmap)img).MakeTransparent();
      this.tsForward.Image = img;
      this.tsForward.DisplayStyle = ToolStripItemDisplayStyle.Image;
      img = Jalrirel.VIZDesign.Properties.Resources.play;
      ((Bitmap)img).MakeTransparent();
      this.tsStartAnimation.Image = img;
      this.tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;
      img = Jalrirel.VIZDesign.Properties.Resources.rewind;
      ((Bitmap)img).MakeTransparent();
      this.tsRewind.Image = img;
      this.tsRewind.DisplayStyle = ToolStripItemDisplayStyle.Image;
      img = Jalrirel.VIZDesign.Properties.Resources.cameraKey;
      ((Bitmap)img).MakeTransparent();
      this.tsCamera.Image = img;
      this.tsCamera.DisplayStyle = ToolStripItemDisplayStyle.Image;
      img = Jalrirel.VIZDesign.Properties.Resources.Key;
      ((Bitmap)img).MakeTransparent();
      this.tsKeyItem.Image = img;
      this.tsKeyItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
      img = Jalrirel.VIZDesign.Properties.Resources.repeat;
      ((Bitmap)img).MakeTransparent();
      this.tsRepeat.Image = img;
      this.tsRepeat.DisplayStyle = ToolStripItemDisplayStyle.Image;
      img = Jalrirel.VIZDesign.Properties.Resources.cameraplay;
      ((Bitmap)img).MakeTransparent();
      this.tsCameraPlay.Image = img;
      this.tsCameraPlay.DisplayStyle = ToolStripItemDisplayStyle.Image;
      img = Jalrirel.VIZDesign.Properties.Resources.pan;
      ((Bitmap)img).MakeTransparent();
      this.tsPan.Image = img;
      this.tsPan.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
      img = Jalrirel.VIZDesign.Properties.Resources.select;
      ((Bitmap)img).MakeTransparent();
      this.tsSelect.Image = img;
      this.tsSelect.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
      this.tsMouseSetting.Image = img;
      this.tsMouseSetting.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
      // render is created only after the toolbar exists, because Render receives tsMenu.Height to
      // offset its drawing below the toolbar.
      render = new TimelineRender();
      render.Init();
      using (Graphics g = this.CreateGraphics())
        render.Render(g, this.ClientSize.Width, this.ClientSize.Height, tsMenu.Height);
    }

    /// <summary>
    /// Attaches only the four mouse handlers. The drag, visibility, leave and resize handlers are
    /// attached in InitializeComponent, and Init detaches both groups before rebuilding.
    /// </summary>
    public void InitEvent()
    {
      this.MouseWheel += new System.Windows.Forms.MouseEventHandler(TimelineControl_MouseWheel);
      this.MouseMove += new System.Windows.Forms.MouseEventHandler(TimelineControl_MouseMove);
      this.MouseDown += new System.Windows.Forms.MouseEventHandler(TimelineControl_MouseDown);
      this.MouseUp += new System.Windows.Forms.MouseEventHandler(TimelineControl_MouseUp);
    }



    /// <summary>
    /// Chooses by key count on the ActiveX control. If any keys exist they are loaded into render,
    /// and with zero keys render starts an empty key set. eXmockup must already be set.
    /// </summary>
    public void InitKey()
    {
      if (eXmockup.GetAniKeyNum() > 0)
      {
        render.LoadKey();
      }
      else
      {
        render.InitKey();
      }
    }

    /// <summary>
    /// An nID of -1 clears render state. Any other value reloads the keys. If playback is running
    /// it is paused first: mode restored to BeforeMouseMode, play icon shown again and the listener
    /// told with play true. Invalidate then schedules a repaint with the new keys.
    /// </summary>
    public void LoadAnimationKey(int nID)
    {
      if (nID == -1)
      {
        render.Release();
      }
      else
      {
        if (render.mouseMode == TimelineRender.MouseMode.Animation)
        {
          render.mouseMode = render.BeforeMouseMode;
          render.PauseAnimation();
          Image img = Jalrirel.VIZDesign.Properties.Resources.play;
          ((Bitmap)img).MakeTransparent();
          this.tsStartAnimation.Image = img;
          this.tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;
          if (OnAnimationBtnStateChanged != null)
          {
            bool bUndoRepeat = tsRepeat.Checked;
            bool bcamera = tsCameraPlay.Checked;
            bool bPlay = true;
            OnAnimationBtnStateChanged(bUndoRepeat, bcamera, bPlay);

          }
        }
        render.LoadKey();
        Invalidate();
      }
    }

    /// <summary>
    /// Sets both toggle buttons and pushes both modes to the ActiveX control. Setting Checked
    /// raises the CheckedChanged handlers when a value actually changes, so the listener is also
    /// notified with play false.
    /// </summary>
    public void SetAnimationBtnState(bool bRepeat, bool bCameraPlay)
    {
      tsRepeat.Checked = bRepeat;
      tsCameraPlay.Checked = bCameraPlay;
      IVIZZARD.SetAniKeyAnimationRepeatMode(eXmockup, bRepeat);
      IVIZZARD.SetAniKeyAnimationUseCameraKeyMode(eXmockup, bCameraPlay);
    }

    /// <summary>
    /// WinForms timers tick on the UI thread through the message loop, so each redraw runs between
    /// other messages and the real rate is coarser than the 1 ms interval asked for.
    /// </summary>
    public void InitTimer()
    {
      tDraw = new Timer();
      tDraw.Enabled = true;
      tDraw.Interval = 1;
      tDraw.Tick += new EventHandler(tDraw_Tick);
    }
    /// <summary>
    /// Meant as a thread body. It redraws roughly every millisecond until bRenderThread is cleared.
    /// Exceptions from a single draw are caught so the loop carries on.
    /// </summary>
    public void RenderThreadStart()
    {

      while (bRenderThread)
      {
        try
        {
          using (Graphics g = this.CreateGraphics())
            render.Render(g, this.ClientSize.Width, this.ClientSize.Height, tsMenu.Height);
        }
        catch (Exception ex)
        {

        }
        System.Threading.Thread.Sleep(1);
      }
    }
    /// <summary>
    /// Disposing the timer stops its ticks. VisibleChanged pairs it with InitTimer.
    /// </summary>
    public void ReleaseTimer()
    {
      tDraw.Dispose();
    }

    /// <summary>
    /// Releases render state only. The control and its timer stay alive.
    /// </summary>
    public void Release()
    {
      render.Release();
    }

    /// <summary>
    /// Commits the drag that MouseDown started. The index under the pointer's X is compared with
    /// the grabbed item's index, and the item is moved only when they differ. For example, a key
    /// grabbed at index 12 and released at 15 calls EditKeyItem(15), while a release at 12 makes no
    /// edit. Selection is cleared either way. A box move is always committed.
    /// </summary>
    private void TimelineControl_MouseUp(object sender, MouseEventArgs e)
    {
      Point point = this.PointToClient(MousePosition);
      // Only X decides the drop index, so the toolbar offset that hit tests subtract from Y is not
      // needed here.
      int index = render.GetIndex(point.X);
      if (IsMarkerSelect)
      {
        if (render.timeScaler.MarkerSelectIndex != index)
        {
          render.EditMarker(index);
        }
        render.SetMarkerUnSelect();
      }
      else if (IsKeyItemSelect)
      {
        if (render.timeScaler.KeyItemSelectIndex != index)
        {
          render.EditKeyItem(index);
        }
        render.SetKeyItemUnSelect();
      }
      else if (IsCameraItemSelect)
      {
        if (render.timeScaler.CameraItemSelectIndex != index)
        {
          render.EditCameraItem(index);
        }
        render.SetCameraItemUnSelect();
      }
      else if (IsSelectBoxMove)
      {
        render.EditMoveItem();
        render.SetMoveItemUnSelect();
      }
      // MouseDown may have switched to the temporary Marker mode, or left Animation behind. This
      // returns to the mode the user picked and resets the cursor that SetMouseCursor or a mode
      // change may have set.
      render.mouseMode = render.BeforeMouseMode;
      this.Cursor = Cursors.Default;


      IsMouseLeftDown = false;
      IsMarkerSelect = false;
      IsKeyItemSelect = false;
      IsCameraItemSelect = false;
      IsSelectBoxMove = false;
      IsMouseWheelDown = false;
      // A finished drag releases the box flag, but render.SelectBox itself is kept, so later
      // presses and the context menu can still act on the selected range.
      if (render.mouseMode == TimelineRender.MouseMode.Select)
      {
        if (IsSelectBox)
        {
          IsSelectBox = false;
        }
      }
    }

    /// <summary>
    /// Runs whenever the editor is hidden: by a press outside the marker band or by the context
    /// menu opening. render.EditMarker(string) applies the text to the marker picked earlier by
    /// SetMarkerIndex or SetMarkerIndexByPoint. Callers remove the handler before adding it, so it
    /// is attached at most once.
    /// </summary>
    private void txtMarker_VisibleChanged(object sender, EventArgs e)
    {
      if (!txtMarker.Visible)
      {
        render.EditMarker(txtMarker.Text);
      }
    }
    private void txtMarker_LostFocus(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// A left press first stops any running playback and restores the play icon. Presses above the
    /// marker band's lower edge, counting the toolbar, go to marker handling. All others restore
    /// the user's mode and hit-test keys, camera keys and the selection box. A middle press starts
    /// a pan in any mode.
    /// </summary>
    private void TimelineControl_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        if (render.mouseMode == TimelineRender.MouseMode.Animation)
        {
          render.StopAnimation();
          SetPlayImage();
        }
        IsMouseLeftDown = true;
        Point point = this.PointToClient(MousePosition);
        // Screen coordinates, unlike the client-space point used for the hit tests below.
        mouseDownPos = MousePosition;

        if (point.Y < render.m_ViewMarkerHeight + tsMenu.Height)
        {
          // From here point is in view coordinates, with toolbar height removed, which is what
          // render's marker hit tests expect.
          point.Y = point.Y - tsMenu.Height;
          //Marker
          int nID = -1;
          // Three outcomes in this order. A hit on a marker flag starts a drag, a hit on a
          // marker's title opens the editor to rename it, and an empty spot creates a new marker
          // there and opens the editor on it.
          if (render.ContainsMarker(point))
          {
            render.mouseMode = TimelineRender.MouseMode.Marker;
            IsMarkerSelect = true;
            render.SetMarkerSelect(render.GetIndex(point.X));
          }
          else if (render.ContainsMarkerString(point, ref nID))
          {
            IsMarkerSelect = false;
            render.mouseMode = TimelineRender.MouseMode.Marker;
            render.SetMarkerIndex(nID);

            Marker marker = render.dicMarker[nID];
            this.Controls.Add(txtMarker);
            txtMarker.VisibleChanged -= txtMarker_VisibleChanged;
            txtMarker.VisibleChanged += new System.EventHandler(this.txtMarker_VisibleChanged);
            txtMarker.Text = marker.Title;
            // The editor overlays the title. Its rectangle is converted back to client space by
            // adding the toolbar height, then moved up 2 pixels.
            txtMarker.Location = new Point(Convert.ToInt32(marker.rectString.Left), Convert.ToInt32(marker.rectString.Top + tsMenu.Height - 2));
            txtMarker.Size = new Size(100, 20);
            txtMarker.Visible = true;
            txtMarker.Focus();
            txtMarker.SelectAll();
            txtMarker.Show();

          }
          else
          {
            IsMarkerSelect = false;
            render.mouseMode = TimelineRender.MouseMode.Marker;
            // The marker is created at once with the default localized title. Whatever the user
            // types is applied later, when hiding the editor calls EditMarker.
            render.SetMarkerIndexByPoint(point.X);
            // Places the editor one pixel below the toolbar at the click's X.
            point.Y = tsMenu.Height + 1;
            this.txtMarker.Text = ResourceManager.GetResource("Marker", "Marker");
            this.txtMarker.Location = point;
            this.txtMarker.Size = new Size(100, 20);
            this.Controls.Add(txtMarker);
            txtMarker.VisibleChanged -= txtMarker_VisibleChanged;
            txtMarker.VisibleChanged += new System.EventHandler(this.txtMarker_VisibleChanged);
            render.AddMarker(this.txtMarker.Text);
            txtMarker.Focus();
            txtMarker.SelectAll();
            txtMarker.Show();


          }
        }
        else
        {
          // mouseMode now equals BeforeMouseMode, so the branches below match the user's choice,
          // not the temporary Marker mode.
          render.mouseMode = render.BeforeMouseMode;
          // Hiding the editor commits any title still being typed through
          // txtMarker_VisibleChanged.
          txtMarker.Visible = false;
          if (render.mouseMode == TimelineRender.MouseMode.Select)
          {

            point.Y = point.Y - tsMenu.Height;

            // Either index can be -1 when the point holds no item of that kind.
            int nSelectKeyIndex = render.GetKeyItemIndex(point);
            int nSelectCameraIndex = render.GetCameraItemIndex(point);

            // The press falls inside an existing selection box. The scan below checks whether any
            // index from the box's start to end holds a key or camera item. Only then does
            // grabbing an item drag the whole box, with IsSelectBoxMove. Key items are checked
            // before camera items, and a key hit returns early.
            if (render.ContainsKeyItemInSelectBox(nSelectKeyIndex) || render.ContainsCameraItemInSelectBox(nSelectCameraIndex))
            {
              bool bContainsItem = false;
              if (render.SelectBox != null)
              {
                int nStart, nEnd;
                nStart = nEnd = 0;
                render.SelectBox.GetIndex(ref nStart, ref nEnd);

                for (int i = nStart; i <= nEnd; i++)
                {
                  if (render.ContainsKeyItemInSelectBox(i))
                  {
                    bContainsItem = true;
                    break;
                  }
                  else if (render.ContainsCameraItemInSelectBox(i))
                  {
                    bContainsItem = true;
                    break;
                  }
                }
              }
              else
              {
                // With no box present, a key item under the pointer is grabbed on its own, as in
                // the plain key-item branch below.
                int nIndex = render.GetKeyItemIndex(point);
                if (nIndex != -1)
                {
                  IsKeyItemSelect = true;
                  render.SetKeyItemSelect(nIndex);
                }
              }
              if (bContainsItem)
              {
                int nIndex = render.GetKeyItemIndex(point);
                if (nIndex != -1)
                {
                  IsSelectBoxMove = true;
                  render.SetMoveItemBoxSelect(nIndex);
                  return;
                }
                nIndex = render.GetCameraItemIndex(point);
                if (nIndex != -1)
                {
                  IsSelectBoxMove = true;
                  render.SetMoveItemBoxSelect(nIndex);
                }
              }
            }
            else if (render.ContainsKeyItem(point))
            {
              int nIndex = render.GetKeyItemIndex(point);
              if (nIndex != -1)
              {
                IsKeyItemSelect = true;
                render.SetKeyItemSelect(nIndex);
              }
            }
            else if (render.ContainsCameraItem(point))
            {
              int nIndex = render.GetCameraItemIndex(point);
              if (nIndex != -1)
              {
                IsCameraItemSelect = true;
                render.SetCameraItemSelect(nIndex);
              }
            }
            else
            {
              // A press on empty space drops the current box. It records the client-space anchor
              // that MouseMove uses for a new box or for scrubbing.
              render.SelectBox = null;
              render.timeScaler.MousePosition = (PointF)PointToClient(MousePosition);
              beforePos = render.timeScaler.MousePosition;
              // e.Location is in client space, so the toolbar height is added to the band heights.
              // For example, with a 25-pixel toolbar and marker and scaler bands of 20 and 30, a
              // press with Y below 75 moves the current index. Lower presses only anchor a box.
              if (e.Location.Y < render.m_ViewMarkerHeight + render.m_TimeScalerHeight + tsMenu.Height)
              {
                render.SetCurrentIndex();
              }
            }
          }
          else if (render.mouseMode == TimelineRender.MouseMode.Animation)
          {
            render.StopAnimation();
            render.SetCurrentIndex();
            SetPlayImage();
          }
          else if (render.mouseMode == TimelineRender.MouseMode.Panning)
          {
            render.timeScaler.MousePosition = (PointF)PointToClient(MousePosition);
            beforePos = render.timeScaler.MousePosition;
          }
        }
      }
      else if (e.Button == MouseButtons.Middle)
      {
        IsMouseWheelDown = true;
        render.timeScaler.MousePosition = (PointF)PointToClient(MousePosition);
        beforePos = render.timeScaler.MousePosition;

      }

    }
    /// <summary>
    /// With the left button, Panning shifts the view by the pixel delta since the last move. Select
    /// moves the grabbed key, camera item or box to the index under the pointer, grows a selection
    /// box, or scrubs, and auto-scrolls at the side edges. Marker mode drags a marker the same way.
    /// A middle drag pans in any mode. Unless playback runs, every move ends with a redraw and a
    /// cursor update.
    /// </summary>
    private void TimelineControl_MouseMove(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        if (render.mouseMode == TimelineRender.MouseMode.Panning)
        {
          render.timeScaler.MousePosition = (PointF)PointToClient(MousePosition);

          Point movePos = MousePosition;

          Point curPos = PointToClient(movePos);
          // Positive when the pointer moves left. For example, beforePos.X 200 and current X 180
          // give 20, so the view pans Right by 20. A move right gives a negative delta, passed as
          // is with Left. The anchor is updated after each step so deltas never accumulate.
          float fDeltaX = beforePos.X - curPos.X;
          if (fDeltaX < 0)
          {
            render.timeScaler.MoveViewPanning(TimeScaler.MoveDirection.Left, fDeltaX);
          }
          else if (fDeltaX > 0)
          {
            render.timeScaler.MoveViewPanning(TimeScaler.MoveDirection.Right, fDeltaX);
          }
          beforePos = curPos;
        }
        else if (render.mouseMode == TimelineRender.MouseMode.Select)
        {
          render.timeScaler.MousePosition = (PointF)PointToClient(MousePosition);

          // beforePos is not updated in this branch, so the movement checks below compare against
          // the anchor kept from earlier events.
          Point curPos = this.PointToClient(MousePosition);
          if (IsMouseLeftDown && IsKeyItemSelect)
          {
            if (beforePos.X != curPos.X || beforePos.Y != curPos.Y)
            {
              int index = render.GetIndex(curPos.X);
              render.SetKeyItemSelectIndex(index);
            }
          }
          else if (IsMouseLeftDown && IsCameraItemSelect)
          {
            if (beforePos.X != curPos.X || beforePos.Y != curPos.Y)
            {
              int index = render.GetIndex(curPos.X);
              render.SetCameraItemSelectIndex(index);
            }
          }
          else if (IsMouseLeftDown && IsSelectBoxMove)
          {
            // A box move applies only while the pointer is vertically inside the control and not
            // past its right edge.
            if (curPos.Y > 0 && curPos.Y < this.Height && curPos.X <= this.Width)
            {
              if (beforePos.X != curPos.X || beforePos.Y != curPos.Y)
              {
                int index = render.GetIndex(curPos.X);
                render.SetMoveItemSelectBoxIndex(index, false);
              }
            }
          }
          else if (IsMouseLeftDown)
          {
            if (beforePos.X != curPos.X || beforePos.Y != curPos.Y)
            {
              // A drag that started below the marker and scaler bands draws a box from the anchor
              // to the pointer, both converted to view coordinates by removing the toolbar height.
              // A drag that started higher scrubs the current index to timeScaler.MousePosition,
              // set at the top of this branch.
              if (beforePos.Y > render.m_ViewMarkerHeight + render.m_TimeScalerHeight + tsMenu.Height)
              {
                IsSelectBox = true;
                float startY = beforePos.Y - tsMenu.Height;
                curPos.Y = curPos.Y - tsMenu.Height;
                render.SetSelectBox(new Point(Convert.ToInt32(beforePos.X), Convert.ToInt32(startY)), curPos);
              }
              else
              {
                render.SetCurrentIndex();
              }
            }
          }
          // Edge auto-scroll. When the pointer leaves the control sideways while still inside
          // vertically, the view shifts 10 units and the cursor is moved back toward the control
          // by one index width, so a held drag keeps scrolling step by step.
          if (curPos.Y > 0 && curPos.Y < this.Height)
          {
            if (curPos.X > this.Width)
            {
              float dX = render.GetIndexWidth();
              render.timeScaler.MoveViewPosition(TimeScaler.MoveDirection.Right, 10);
              SetCursorPos(MousePosition.X - Convert.ToInt32(dX), MousePosition.Y);
            }
            else if (curPos.X < 0)
            {
              float dX = render.GetTickFormXPos(100);
              float dX1 = render.GetIndexWidth();
              render.timeScaler.MoveViewPosition(TimeScaler.MoveDirection.Left, 10);
              SetCursorPos(MousePosition.X + Convert.ToInt32(dX1), MousePosition.Y);
            }
          }
        }
        else if (render.mouseMode == TimelineRender.MouseMode.Marker)
        {
          Point curPos = this.PointToClient(MousePosition);
          if (IsMouseLeftDown && IsMarkerSelect)
          {
            if (beforePos.X != curPos.X || beforePos.Y != curPos.Y)
            {
              int index = render.GetIndex(curPos.X);
              render.SetMarkerSelectIndex(index);
            }
          }

          // Same edge scrolling for marker drags, but the cursor is moved back a fixed 100 pixels.
          // On the left side it is moved back only while the view does not start at zero ticks, so
          // at the timeline's start the pointer may leave the control.
          if (curPos.Y > 0 && curPos.Y < this.Height)
          {
            if (curPos.X > this.Width)
            {
              render.timeScaler.MoveViewPosition(TimeScaler.MoveDirection.Right, 10);
              SetCursorPos(MousePosition.X - 100, MousePosition.Y);
            }
            else if (curPos.X < 0)
            {
              render.timeScaler.MoveViewPosition(TimeScaler.MoveDirection.Left, 10);
              if (render.timeScaler.ViewStartTime.Ticks != 0)
              {
                SetCursorPos(MousePosition.X + 100, MousePosition.Y);
              }
            }
          }
        }
      }
      else if (e.Button == MouseButtons.Middle)
      {
        render.timeScaler.MousePosition = (PointF)PointToClient(MousePosition);

        Point movePos = MousePosition;

        Point curPos = PointToClient(movePos);
        float fDeltaX = beforePos.X - curPos.X;
        if (fDeltaX < 0)
        {
          render.timeScaler.MoveViewPanning(TimeScaler.MoveDirection.Left, fDeltaX);
        }
        else if (fDeltaX > 0)
        {
          render.timeScaler.MoveViewPanning(TimeScaler.MoveDirection.Right, fDeltaX);
        }
        beforePos = curPos;
      }
      // During playback the timer alone redraws and the cursor is left as it is. Exceptions from a
      // single draw are caught so mouse handling continues.
      if (render.mouseMode != TimelineRender.MouseMode.Animation)
      {
        try
        {
          using (Graphics g = this.CreateGraphics())
            render.Render(g, this.ClientSize.Width, this.ClientSize.Height, tsMenu.Height);
        }
        catch (Exception ex)
        {

        }
        SetMouseCursor();
      }
      // Forces any pending paint to run now, so the drawing keeps up with fast mouse moves.
      this.Update();
    }
    /// <summary>
    /// A positive delta, wheel turned away from the user, zooms in. Zero or negative zooms out. The
    /// timeline is redrawn at once rather than on the next timer tick.
    /// </summary>
    private void TimelineControl_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      if (e.Delta > 0)
      {
        render.timeScaler.ZoomIn();
      }
      else
      {
        render.timeScaler.ZoomOut();
      }
      try
      {
        using (Graphics g = this.CreateGraphics())
          render.Render(g, this.ClientSize.Width, this.ClientSize.Height, tsMenu.Height);
      }
      catch (Exception ex)
      {

      }
    }
    /// <summary>
    /// Redraws the whole timeline each tick, which keeps playback moving on screen. Exceptions from
    /// a single draw are caught so the timer keeps running.
    /// </summary>
    private void tDraw_Tick(object sender, EventArgs e)
    {
      try
      {
        using (Graphics g = this.CreateGraphics())

          render.Render(g, this.ClientSize.Width, this.ClientSize.Height, tsMenu.Height);
      }
      catch (Exception ex)
      {

      }
      this.Update();
    }

    /// <summary>
    /// Redraws at once with the new client size.
    /// </summary>
    private void TimelineControl_Resize(object sender, EventArgs e)
    {
      try
      {
        using (Graphics g = this.CreateGraphics())
          render.Render(g, this.ClientSize.Width, this.ClientSize.Height, tsMenu.Height);
      }
      catch (Exception ex)
      {

      }
    }

    /// <summary>
    /// Clearing the drag flag makes GiveFeedback go back to the system drag cursors.
    /// </summary>
    private void TimelineControl_MouseLeave(object sender, EventArgs e)
    {
      render.bDrag = false;
    }

    /// <summary>
    /// Sets both the current and remembered mode so MouseUp and pauses return to Select. The split
    /// button then shows the chosen item's text and image.
    /// </summary>
    private void tsSelect_Click(object sender, EventArgs e)
    {
      render.mouseMode = TimelineRender.MouseMode.Select;
      render.BeforeMouseMode = render.mouseMode;
      tsMouseSetting.Text = tsSelect.Text;
      tsMouseSetting.Image = tsSelect.Image;
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Same as Select, but for Panning. The pan cursor shows right away.
    /// </summary>
    private void tsPan_Click(object sender, EventArgs e)
    {
      render.mouseMode = TimelineRender.MouseMode.Panning;
      render.BeforeMouseMode = render.mouseMode;
      tsMouseSetting.Text = tsPan.Text;
      tsMouseSetting.Image = tsPan.Image;
      this.Cursor = Cursors.NoMove2D;
    }

    /// <summary>
    /// Toggles playback. When playing, it pauses, returns to the remembered mode, shows the play
    /// icon and notifies with play true. When stopped, it needs at least one key, since GetKeyIndex
    /// leaves both indices at -1 when there are none. With no keys it leaves the button unchecked
    /// and does nothing. Otherwise it enters Animation mode, starts playback, shows the pause icon
    /// and notifies with play false.
    /// </summary>
    private void tsStartAnimation_Click(object sender, EventArgs e)
    {
      if (render.mouseMode == TimelineRender.MouseMode.Animation)
      {
        render.mouseMode = render.BeforeMouseMode;
        render.PauseAnimation();
        Image img = Jalrirel.VIZDesign.Properties.Resources.play;
        ((Bitmap)img).MakeTransparent();
        this.tsStartAnimation.Image = img;
        this.tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;
        if (OnAnimationBtnStateChanged != null)
        {
          //Undo Repeat, CameraPlay, Play
          bool bUndoRepeat = tsRepeat.Checked;
          bool bcamera = tsCameraPlay.Checked;
          bool bPlay = true;
          OnAnimationBtnStateChanged(bUndoRepeat, bcamera, bPlay);

        }
      }
      else
      {
        int leftKeyIndex = -1;
        int rightKeyIndex = -1;
        render.GetKeyIndex(ref leftKeyIndex, ref rightKeyIndex);
        if (leftKeyIndex == -1 && rightKeyIndex == -1)
        {
          tsStartAnimation.Checked = false;
          return;
        }
        // BeforeMouseMode is not touched, so pausing later returns to Select or Panning.
        render.mouseMode = TimelineRender.MouseMode.Animation;
        render.StartAnimation();
        Image img = Jalrirel.VIZDesign.Properties.Resources.pause;
        ((Bitmap)img).MakeTransparent();
        this.tsStartAnimation.Image = img;
        this.tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;
        OnBtnStateChanged();
      }
    }

    /// <summary>
    /// Delegates to render, which places the new camera key.
    /// </summary>
    private void tsCamera_Click(object sender, EventArgs e)
    {
      render.AddCameraKey();
    }

    private void tsKeyItem_Click(object sender, EventArgs e)
    {
      render.AddKeyItem();
    }

    /// <summary>
    /// Like every transport button below, this first pauses running playback with the same sequence
    /// as the play toggle, then moves the playhead through render.
    /// </summary>
    private void tsRewind_Click(object sender, EventArgs e)
    {
      if (render.mouseMode == TimelineRender.MouseMode.Animation)
      {
        render.mouseMode = render.BeforeMouseMode;
        render.PauseAnimation();
        Image img = Jalrirel.VIZDesign.Properties.Resources.play;
        ((Bitmap)img).MakeTransparent();
        this.tsStartAnimation.Image = img;
        this.tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;
        if (OnAnimationBtnStateChanged != null)
        {
          //Undo Repeat, CameraPlay, Play
          bool bUndoRepeat = tsRepeat.Checked;
          bool bcamera = tsCameraPlay.Checked;
          bool bPlay = true;
          OnAnimationBtnStateChanged(bUndoRepeat, bcamera, bPlay);

        }
      }
      render.Rewind();
    }

    private void tsBeforeKey_Click(object sender, EventArgs e)
    {
      if (render.mouseMode == TimelineRender.MouseMode.Animation)
      {
        render.mouseMode = render.BeforeMouseMode;
        render.PauseAnimation();
        Image img = Jalrirel.VIZDesign.Properties.Resources.play;
        ((Bitmap)img).MakeTransparent();
        this.tsStartAnimation.Image = img;
        this.tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;
        if (OnAnimationBtnStateChanged != null)
        {
          //Undo Repeat, CameraPlay, Play
          bool bUndoRepeat = tsRepeat.Checked;
          bool bcamera = tsCameraPlay.Checked;
          bool bPlay = true;
          OnAnimationBtnStateChanged(bUndoRepeat, bcamera, bPlay);

        }
      }
      render.BeforeKey();
    }

    private void tsBeforeFrame_Click(object sender, EventArgs e)
    {
      if (render.mouseMode == TimelineRender.MouseMode.Animation)
      {
        render.mouseMode = render.BeforeMouseMode;
        render.PauseAnimation();
        Image img = Jalrirel.VIZDesign.Properties.Resources.play;
        ((Bitmap)img).MakeTransparent();
        this.tsStartAnimation.Image = img;
        this.tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;
        if (OnAnimationBtnStateChanged != null)
        {
          //Undo Repeat, CameraPlay, Play
          bool bUndoRepeat = tsRepeat.Checked;
          bool bcamera = tsCameraPlay.Checked;
          bool bPlay = true;
          OnAnimationBtnStateChanged(bUndoRepeat, bcamera, bPlay);

        }
      }
      render.BeforeFrame();
    }

    /// <summary>
    /// Shows the play icon, unchecks the play button and notifies before stopping render. mouseMode
    /// is not changed here.
    /// </summary>
    private void tsStop_Click(object sender, EventArgs e)
    {
      SetPlayImage();
      render.Stop();
    }

    private void tsAfterFrame_Click(object sender, EventArgs e)
    {
      if (render.mouseMode == TimelineRender.MouseMode.Animation)
      {
        render.mouseMode = render.BeforeMouseMode;
        render.PauseAnimation();
        Image img = Jalrirel.VIZDesign.Properties.Resources.play;
        ((Bitmap)img).MakeTransparent();
        this.tsStartAnimation.Image = img;
        this.tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;
        if (OnAnimationBtnStateChanged != null)
        {
          //Undo Repeat, CameraPlay, Play
          bool bUndoRepeat = tsRepeat.Checked;
          bool bcamera = tsCameraPlay.Checked;
          bool bPlay = true;
          OnAnimationBtnStateChanged(bUndoRepeat, bcamera, bPlay);

        }
      }
      render.AfterFrame();
    }

    private void tsAfterKey_Click(object sender, EventArgs e)
    {
      if (render.mouseMode == TimelineRender.MouseMode.Animation)
      {
        render.mouseMode = render.BeforeMouseMode;
        render.PauseAnimation();
        Image img = Jalrirel.VIZDesign.Properties.Resources.play;
        ((Bitmap)img).MakeTransparent();
        this.tsStartAnimation.Image = img;
        this.tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;
        if (OnAnimationBtnStateChanged != null)
        {
          //Undo Repeat, CameraPlay, Play
          bool bUndoRepeat = tsRepeat.Checked;
          bool bcamera = tsCameraPlay.Checked;
          bool bPlay = true;
          OnAnimationBtnStateChanged(bUndoRepeat, bcamera, bPlay);

        }
      }
      render.AfterKey();
    }

    private void tsForward_Click(object sender, EventArgs e)
    {
      if (render.mouseMode == TimelineRender.MouseMode.Animation)
      {
        render.mouseMode = render.BeforeMouseMode;
        render.PauseAnimation();
        Image img = Jalrirel.VIZDesign.Properties.Resources.play;
        ((Bitmap)img).MakeTransparent();
        this.tsStartAnimation.Image = img;
        this.tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;
        if (OnAnimationBtnStateChanged != null)
        {
          //Undo Repeat, CameraPlay, Play
          bool bUndoRepeat = tsRepeat.Checked;
          bool bcamera = tsCameraPlay.Checked;
          bool bPlay = true;
          OnAnimationBtnStateChanged(bUndoRepeat, bcamera, bPlay);

        }
      }
      render.Forward();
    }

    private void tsSelectAllKey_Click(object sender, EventArgs e)
    {
      render.SelectAllKey();
    }

    /// <summary>
    /// While Undo Repeat is checked, the key-editing commands copy, paste, insert and delete show a
    /// warning instead of acting.
    /// </summary>
    private void tsCopyKey_Click(object sender, EventArgs e)
    {
      if (tsRepeat.Checked)
      {
        XtraMessageBox.Show(ResourceManager.GetResource("You can not use this function in Undo Repeat mode.", "You can not use this function in Undo Repeat mode."), ResourceManager.GetResource("Information", "Information"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        render.mouseMode = TimelineRender.MouseMode.Animation;
      }
      else
        render.CopyKey();
    }

    private void tsPasteKey_Click(object sender, EventArgs e)
    {
      if (tsRepeat.Checked)
      {
        XtraMessageBox.Show(ResourceManager.GetResource("You can not use this function in Undo Repeat mode.", "You can not use this function in Undo Repeat mode."), ResourceManager.GetResource("Information", "Information"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        render.mouseMode = TimelineRender.MouseMode.Animation;
      }
      else
      {
        render.PasteKey();
        // After a paste or insert, render.IndexFunction runs as a follow-up step on render.
        render.IndexFunction();
      }
    }

    private void tsInsertKey_Click(object sender, EventArgs e)
    {
      if (tsRepeat.Checked)
      {
        XtraMessageBox.Show(ResourceManager.GetResource("You can not use this function in Undo Repeat mode.", "You can not use this function in Undo Repeat mode."), ResourceManager.GetResource("Information", "Information"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        render.mouseMode = TimelineRender.MouseMode.Animation;
      }
      else
      {
        render.InsertKey();
        render.IndexFunction();
      }
    }

    private void tsDeleteKey_Click(object sender, EventArgs e)
    {
      if (tsRepeat.Checked)
      {
        XtraMessageBox.Show(ResourceManager.GetResource("You can not use this function in Undo Repeat mode.", "You can not use this function in Undo Repeat mode."), ResourceManager.GetResource("Information", "Information"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        render.mouseMode = TimelineRender.MouseMode.Animation;
      }
      else
      {
        render.DeleteKey();
      }
    }

    /// <summary>
    /// No context menu during playback. Otherwise SetContextMenu decides which items show, or
    /// cancels the menu.
    /// </summary>
    private void cmTimeline_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
      if (render.mouseMode == TimelineRender.MouseMode.Animation)
      {
        e.Cancel = true;
      }
      else
      {
        SetContextMenu(e);
      }
    }
    /// <summary>
    /// Shared reset for a stop: play icon, unchecked button and a listener call with play false.
    /// </summary>
    public void SetPlayImage()
    {
      Image img = Jalrirel.VIZDesign.Properties.Resources.play;
      ((Bitmap)img).MakeTransparent();
      this.tsStartAnimation.Image = img;
      this.tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.tsStartAnimation.Checked = false;
      OnBtnStateChanged();
    }
    /// <summary>
    /// Picks the cursor from the band under the pointer and the mode. A middle-button pan always
    /// shows the split cursor. In the marker band a hand shows over a flag or while dragging one.
    /// In the scaler band the split cursor shows except when Panning. In the item band in Select
    /// mode a hand shows over a key or camera item. Band tests are strict, so on an exact boundary
    /// row no branch runs and the cursor stays as it was.
    /// </summary>
    private void SetMouseCursor()
    {

      if (IsMouseWheelDown)
      {
        this.Cursor = Cursors.VSplit;
      }
      else
      {
        Point point = this.PointToClient(MousePosition);
        if (point.Y > tsMenu.Height && point.Y < tsMenu.Height + render.m_ViewMarkerHeight)//MarkerViewer
        {
          if (IsMarkerSelect)
          {
            this.Cursor = Cursors.Hand;
            return;
          }
          Point clietPoint = this.PointToClient(MousePosition);
          clietPoint.Y = clietPoint.Y - tsMenu.Height;
          int id = -1;
          if (render.ContainsMarker(clietPoint))
          {
            this.Cursor = Cursors.Hand;
          }
          else if (render.ContainsMarkerString(point, ref id))
          {
            this.Cursor = Cursors.Default;
          }
          else
          {
            this.Cursor = Cursors.Default;
          }
        }
        else if (point.Y > tsMenu.Height + render.m_ViewMarkerHeight && point.Y < tsMenu.Height + render.m_ViewMarkerHeight + render.m_TimeScalerHeight)//TimeScalerViewer
        {
          if (render.mouseMode == TimelineRender.MouseMode.Select)
          {
            this.Cursor = Cursors.VSplit;
          }
          else if (render.mouseMode == TimelineRender.MouseMode.Panning)
          {
            this.Cursor = Cursors.NoMove2D;
          }
          else
          {
            this.Cursor = Cursors.VSplit;
          }
        }
        else if (point.Y > tsMenu.Height + render.m_ViewMarkerHeight + render.m_TimeScalerHeight &&
                point.Y < tsMenu.Height + render.m_ViewMarkerHeight + render.m_TimeScalerHeight + render.m_TimeItemHeight)//TimeItemViewer
        {
          if (render.mouseMode == TimelineRender.MouseMode.Select)
          {
            // point.Y is converted to view coordinates next, because ContainsKeyItem and
            // ContainsCameraItem work below the toolbar.
            render.GetIndex(point.X);
            //to rectview postion
            point.Y = point.Y - tsMenu.Height;
            if (render.ContainsKeyItem(point))
            {
              this.Cursor = Cursors.Hand;
            }
            else if (render.ContainsCameraItem(point))
            {
              this.Cursor = Cursors.Hand;
            }
            else
            {
              this.Cursor = Cursors.Default;
            }

            bool bContainsItem = false;
            if (render.SelectBox != null)
            {
              int nStart, nEnd;
              nStart = nEnd = 0;
              render.SelectBox.GetIndex(ref nStart, ref nEnd);

              for (int i = nStart; i <= nEnd; i++)
              {
                if (render.ContainsKeyItemInSelectBox(i))
                {
                  bContainsItem = true;
                  break;
                }
                else if (render.ContainsCameraItemInSelectBox(i))
                {
                  bContainsItem = true;
                  break;
                }
              }
            }
          }
          else if (render.mouseMode == TimelineRender.MouseMode.Panning)
          {
            this.Cursor = Cursors.NoMove2D;
          }
          else
          {
            this.Cursor = Cursors.VSplit;
          }
        }
      }

    }
    /// <summary>
    /// Hides the editor, which commits a pending title, and hides every item, then shows items by
    /// band. In the marker band, rename and delete are enabled only over a marker flag or title,
    /// and that marker becomes the target. Delete-all needs at least one marker. The scaler and
    /// item bands show the key commands. Elsewhere the menu is cancelled.
    /// </summary>
    void SetContextMenu(System.ComponentModel.CancelEventArgs e)
    {

      if (txtMarker.Visible == true)
      {
        txtMarker.Visible = false;
      }
      this.tsRenameMarker.Visible = false;
      this.tsDeleteMarker.Visible = false;
      this.tsDeleteAllMarker.Visible = false;

      this.tsSelectAllKey.Visible = false;
      this.tsDeleteKey.Visible = false;
      this.tsSetTime.Visible = false;
      this.tsCopyKey.Visible = false;
      this.tsPasteKey.Visible = false;
      this.tsInsertKey.Visible = false;
      this.tsReversalTime.Visible = false;
      this.tsDeleteSelectTime.Visible = false;

      Point point = this.PointToClient(MousePosition);
      // Only Visible is reset above, so each branch sets Enabled for the items whose state depends
      // on what is under the pointer.
      if (point.Y > tsMenu.Height && point.Y < tsMenu.Height + render.m_ViewMarkerHeight)//MarkerViewer
      {
        this.tsDeleteAllMarker.Visible = true;
        this.tsRenameMarker.Visible = true;
        this.tsDeleteMarker.Visible = true;
        this.tsRenameMarker.Enabled = false;
        this.tsDeleteMarker.Enabled = false;
        this.tsDeleteAllMarker.Enabled = false;

        if (render.dicMarker.Count > 0)
          this.tsDeleteAllMarker.Enabled = true;
        Point clietPoint = this.PointToClient(MousePosition);
        clietPoint.Y = clietPoint.Y - tsMenu.Height;
        int id = -1;
        if (render.ContainsMarker(clietPoint))
        {
          render.SetMarkerIndex(render.GetIndex(clietPoint.X));
          this.tsRenameMarker.Enabled = true;
          this.tsDeleteMarker.Enabled = true;
        }
        else if (render.ContainsMarkerString(point, ref id))
        {
          render.SetMarkerIndex(id);
          this.tsRenameMarker.Enabled = true;
          this.tsDeleteMarker.Enabled = true;

        }
      }
      else if (point.Y > tsMenu.Height + render.m_ViewMarkerHeight && point.Y < tsMenu.Height + render.m_ViewMarkerHeight + render.m_TimeScalerHeight + render.m_TimeItemHeight)//TimeItemViewer
      {
        this.tsSelectAllKey.Visible = true;
        this.tsDeleteKey.Visible = true;
        this.tsSetTime.Visible = true;

        this.tsReversalTime.Visible = true;
        this.tsDeleteSelectTime.Visible = true;

        if (render.mouseMode == TimelineRender.MouseMode.Select)
        {
          // In Select mode with no box, a zero-width box is created at the pointer so the range
          // commands act on that single index.
          if (render.SelectBox == null)
          {
            Point selectViewPoint = this.PointToClient(MousePosition);
            IsSelectBox = true;
            selectViewPoint.Y = selectViewPoint.Y - tsMenu.Height;
            render.SetSelectBox(selectViewPoint, selectViewPoint);
          }
        }
        bool bContainsItem = false;
        // Delete-key and reversal need a key or camera item inside the box. If the box holds none
        // but the pointer is on an item, the box is moved to the pointer and both are enabled.
        if (render.SelectBox != null)
        {
          this.tsDeleteSelectTime.Enabled = true;
          int nStart, nEnd;
          nStart = nEnd = 0;
          render.SelectBox.GetIndex(ref nStart, ref nEnd);

          for (int i = nStart; i <= nEnd; i++)
          {
            if (render.ContainsKeyItemInSelectBox(i))
            {
              bContainsItem = true;
              break;
            }
            else if (render.ContainsCameraItemInSelectBox(i))
            {
              bContainsItem = true;
              break;
            }
          }
          if (bContainsItem)
          {
            this.tsDeleteKey.Enabled = true;
            this.tsReversalTime.Enabled = true;
          }
          else
          {
            bool containsItem = false;
            Point clietPoint = this.PointToClient(MousePosition);
            clietPoint.Y = clietPoint.Y - tsMenu.Height;
            // Key and camera hits use view coordinates, shifted by the toolbar height.
            if (render.ContainsKeyItem(clietPoint))
            {
              containsItem = true;
            }
            if (render.ContainsCameraItem(clietPoint))
            {
              containsItem = true;
            }
            if (containsItem)
            {
              IsSelectBox = true;
              render.SetSelectBox(clietPoint, clietPoint);
              this.tsDeleteKey.Enabled = true;
              this.tsReversalTime.Enabled = true;
            }
            else
            {
              this.tsDeleteKey.Enabled = false;
              this.tsReversalTime.Enabled = false;
            }
          }
          // Copy shows whenever a box exists. Paste and insert show only when render.IsPaste()
          // reports content to paste.
          if (render.SelectBox != null)
          {
            this.tsCopyKey.Visible = true;
            if (render.IsPaste())
            {
              this.tsPasteKey.Visible = true;
              this.tsInsertKey.Visible = true;
            }
          }
        }
        else
        {
          this.tsDeleteKey.Enabled = false;
          this.tsReversalTime.Enabled = false;
          this.tsDeleteSelectTime.Enabled = false;
        }
      }
      else
      {
        e.Cancel = true;
        this.tsSelectAllKey.Visible = false;
        this.tsDeleteKey.Visible = false;
        this.tsSetTime.Visible = false;
      }

    }



    private void tsSetTime_Click(object sender, EventArgs e)
    {
      OnSetTime_Click();
    }
    /// <summary>
    /// Opens the set-time dialog modally on the shared render.
    /// </summary>
    public void OnSetTime_Click()
    {
      frmSetTime fmSetTime = new frmSetTime(render);
      fmSetTime.ShowDialog();
    }

    /// <summary>
    /// Uses the marker that SetContextMenu made the target. It opens the same inline editor as
    /// clicking a title, and the rename is committed when the editor hides.
    /// </summary>
    private void tsRenameMarker_Click(object sender, EventArgs e)
    {
      if (render.timeScaler.MarkerIndex != -1)
      {
        IsMarkerSelect = false;
        render.mouseMode = TimelineRender.MouseMode.Marker;

        Marker marker = render.dicMarker[render.timeScaler.MarkerIndex];
        this.Controls.Add(txtMarker);
        txtMarker.VisibleChanged -= txtMarker_VisibleChanged;
        txtMarker.VisibleChanged += new System.EventHandler(this.txtMarker_VisibleChanged);
        txtMarker.Text = marker.Title;
        txtMarker.Location = new Point(Convert.ToInt32(marker.rectString.Left), Convert.ToInt32(marker.rectString.Top + tsMenu.Height - 2));
        txtMarker.Size = new Size(100, 20);
        txtMarker.Visible = true;
        txtMarker.Focus();
        txtMarker.SelectAll();
        txtMarker.Show();

      }
    }

    /// <summary>
    /// Runs only when a marker is targeted. -1 means none.
    /// </summary>
    private void tsDeleteMarker_Click(object sender, EventArgs e)
    {
      if (render.timeScaler.MarkerIndex != -1)
      {
        render.DeleteMarker();
      }
    }
    private void tsDeleteAllMarker_Click(object sender, EventArgs e)
    {
      render.DeleteAllMarker();
    }
    private void tsReversalTime_Click(object sender, EventArgs e)
    {
      render.ReversSelectBox();
    }

    private void tsDeleteSelectTime_Click(object sender, EventArgs e)
    {
      render.DeleteSelectTime();
    }

    /// <summary>
    /// CheckOnClick has already flipped Checked, so the new state is pushed to the ActiveX control.
    /// CheckedChanged separately notifies the listener.
    /// </summary>
    private void tsRepeat_Click(object sender, EventArgs e)
    {
      if (tsRepeat.Checked)
      {
        IVIZZARD.SetAniKeyAnimationRepeatMode(eXmockup, true);
      }
      else
      {
        IVIZZARD.SetAniKeyAnimationRepeatMode(eXmockup, false);
      }
    }

    private void tsCameraPlay_Click(object sender, EventArgs e)
    {
      if (tsCameraPlay.Checked)
      {
        IVIZZARD.SetAniKeyAnimationUseCameraKeyMode(eXmockup, true);
      }
      else
      {
        IVIZZARD.SetAniKeyAnimationUseCameraKeyMode(eXmockup, false);
      }

    }

    private void tsRepeat_CheckedChanged(object sender, EventArgs e)
    {
      OnBtnStateChanged();
    }
    /// <summary>
    /// Reports the two toggles with play always false. tsStartAnimation is not read.
    /// </summary>
    public void OnBtnStateChanged()
    {
      if (OnAnimationBtnStateChanged != null)
      {
        bool bUndoRepeat = tsRepeat.Checked;
        bool bcamera = tsCameraPlay.Checked;
        bool bPlay = false;
        OnAnimationBtnStateChanged(bUndoRepeat, bcamera, bPlay);
      }
    }
    private void tsCameraPlay_CheckedChanged(object sender, EventArgs e)
    {
      OnBtnStateChanged();
    }
    /// <summary>
    /// Passes the flag to timeScaler.ViewRatio.
    /// </summary>
    public void ChangeScaleText(bool bChange)
    {
      render.timeScaler.ViewRatio = bChange;
    }

    /// <summary>
    /// Exports the animation as a video. It needs at least one key and a target from the save
    /// dialog, which defaults to the open file's base name. Frames are captured every 0.1 s of
    /// animation time. About every 10 s of captured time the frames are encoded into a chunk with
    /// ffmpeg, each chunk is appended to the running result, and the result is re-encoded into the
    /// chosen file. The ActiveX control's playback time is restored afterwards.
    /// </summary>
    void SaveFileByFFMpeg(int nWidth, int nHeight)
    {
      int nLeftKeyIndex = -1;
      int nRightKeyIndex = -1;
      render.GetKeyIndex(ref nLeftKeyIndex, ref nRightKeyIndex);
      if (nLeftKeyIndex == -1 && nRightKeyIndex == -1)
      {
        XtraMessageBox.Show(ResourceManager.GetResource("Animation Key is empty.", "Animation Key is empty."), ResourceManager.GetResource("Information", "Information"));
        return;
      }
      SaveFileDialog dlg = new SaveFileDialog();
      string filter = "";
      filter = "All files (*.*)|*.*|";
      filter += "mp4 (*.mp4)|*.mp4|";
      filter += "avi (*avi)|*.avi|";
      filter += "wmv (*.wmv)|*.wmv";
      dlg.Filter = filter;
      dlg.FileName = Path.GetFileNameWithoutExtension(App.Current.OpenFileName);
      if (DialogResult.OK != dlg.ShowDialog())
        return;
      bool bUpdateView = true;
      bool bSaved = false;
      int nProgress = 0;
      frmProgress progress = new frmProgress("Save File...");
      progress.InitProgressBar(0, 100);
      Cursor.Current = Cursors.WaitCursor;
      float currentTime = eXmockup.GetAniKeyAnimationCurrentTime();

      // Runs in the background through SHBgWorker and polls nProgress every 50 ms until it reaches
      // 100, while the capture loop below runs on the calling thread. Every exit after the worker
      // starts sets nProgress to 100 so this loop can end.
      Action showProgress = () =>
      {
        if (nProgress == 100)
          return;
        progress.Show();
        while (nProgress != 100)
        {
          progress.SetValue(nProgress);
          App.Delay(50).Wait();
        }
        progress.Hide();
        progress.Close();
      };
      // Reports the outcome through bSaved, which is set only after the final encode of an
      // existing intermediate video.
      Action progressComplete = () =>
      {
        if (!bSaved)
        {
          XtraMessageBox.Show(ResourceManager.GetResource("Failed to save file.", "Failed to save file."), ResourceManager.GetResource("Error", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else
        {
          XtraMessageBox.Show(string.Format("File has been successfully saved at '{0}'!", dlg.FileName), ResourceManager.GetResource("Information", "Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
      };

      this.SHBgWorker(showProgress, progressComplete);

      float fTimeLength = eXmockup.GetAniKeyAnimationTimeLength();

      float recordSpeed = 20;
      float exportSpeed = 2;
      // 1 / 20 * 2 gives 0.1 s of animation per frame, and nT = 20 / 2 = 10 is the input frame
      // rate given to ffmpeg, so 10 frames make one second of video, matching real time. For
      // example, a 25 s animation yields about 250 frames.
      float addTime = 1.0f / recordSpeed * exportSpeed;
      int nT = (int)(recordSpeed / exportSpeed);
      Process pp = new Process();
      pp.StartInfo.UseShellExecute = false;
      pp.StartInfo.CreateNoWindow = true;
      pp.StartInfo.RedirectStandardOutput = false;

      // ffmpeg.exe is expected in a "program" folder under the application base directory. If it
      // is missing the export fails before any frames are captured.
      pp.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "program" + Path.DirectorySeparatorChar + "ffmpeg.exe";
      if (File.Exists(pp.StartInfo.FileName) == false)
      {
        XtraMessageBox.Show(ResourceManager.GetResource("Failed to save file.", "Failed to save file."), ResourceManager.GetResource("Error", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        nProgress = 100;
        Cursor.Current = Cursors.Default;
        return;
      }

      string tempExtension = ".mp4";
      string outputDir = "";
      string tempVideo = "";
      string tempVideo2 = "";
      string outputVideo = "";
      List<string> imgs = new List<string>();
      float chunkTime = 0;
      // Float steps of 0.1 can drift, so the frame count for a given length may differ by one from
      // the exact division.
      for (float t = 0; t < fTimeLength; t += addTime)
      {
        string img = IVIZZARD.GetAnimationScreenToFile(eXmockup, nWidth, nHeight, t);
        if (File.Exists(img))
        {
          chunkTime += addTime;
          imgs.Add(img);

          // About every 100 frames the chunk is flushed, which keeps a bounded number of frame
          // files on disk at once.
          if (chunkTime >= 10f)
          {
            for (int i = 0; i < imgs.Count; i++)
            {
              if (File.Exists(imgs[i]))
              {
                if (String.IsNullOrEmpty(outputDir))
                  outputDir = Path.GetDirectoryName(imgs[i]);
                // Frames are renamed to 0.png, 1.png and so on in the first frame's folder, so
                // ffmpeg's "%d.png" pattern reads them in capture order.
                string renameFile = string.Format("{0}\\{1}.png", outputDir, i);
                File.Move(imgs[i], renameFile);
                imgs[i] = renameFile;
              }
            }
            tempVideo = outputDir + "\\" + Path.GetFileNameWithoutExtension(img) + tempExtension;
            pp.StartInfo.Arguments = string.Format("-framerate {0} -i \"{1}\\{2}\" -c:v libx264 -r 30 -pix_fmt yuv420p", nT, outputDir, "%d.png");
            pp.StartInfo.Arguments += string.Format(" -r {0}", recordSpeed);
            pp.StartInfo.Arguments += string.Format(" -y \"{0}\"", tempVideo);
            pp.Start();
            pp.WaitForExit();
            // Frame files are deleted right after encoding, and the chunk state is reset even if
            // ffmpeg produced nothing. A chunk without a video file is skipped.
            for (int i = 0; i < imgs.Count; i++)
            {
              if (File.Exists(imgs[i]))
              {
                File.Delete(imgs[i]);
              }
            }

            chunkTime = 0;
            imgs.Clear();
            if (!File.Exists(tempVideo))
              continue;
            // The first chunk becomes the running result. Later chunks are joined to it with
            // ffmpeg's concat protocol and stream copy into an "_append" file, then both inputs
            // are deleted and the joined file becomes the result.
            if (String.IsNullOrEmpty(outputVideo))
            {
              outputVideo = tempVideo;
            }
            else
            {
              tempVideo2 = outputDir + "\\" + Path.GetFileNameWithoutExtension(tempVideo) + "_append" + tempExtension;
              pp.StartInfo.Arguments = string.Format("-i \"concat:{0}|{1}\" -y -c copy \"{2}\"", outputVideo, tempVideo, tempVideo2);
              pp.Start();
              pp.WaitForExit();
              if (File.Exists(outputVideo))
              {
                File.Delete(outputVideo);
              }
              if (File.Exists(tempVideo))
              {
                File.Delete(tempVideo);
              }
              outputVideo = tempVideo2;
            }
          }
          // Moves the ActiveX control to the captured time, so the view follows the export.
          if (bUpdateView)
          {
            eXmockup.SetCurrentAniKeyAnimation(t);
          }
        }
        // Scaled to at most 99 so the progress loop keeps running until the final encode sets 100.
        // For example, t = 12.5 of 25 gives 49.
        nProgress = (int)((t / fTimeLength) * 99);
      }
      // Flushes frames left over after the last full chunk. The body always clears imgs, so it
      // runs once.
      while (imgs.Count > 0)
      {
        for (int i = 0; i < imgs.Count; i++)
        {
          if (File.Exists(imgs[i]))
          {
            if (String.IsNullOrEmpty(outputDir))
              outputDir = Path.GetDirectoryName(imgs[i]);
            string renameFile = string.Format("{0}\\{1}.png", outputDir, i);
            File.Move(imgs[i], renameFile);
            imgs[i] = renameFile;
          }
        }
        tempVideo = outputDir + "\\" + Path.GetFileNameWithoutExtension(imgs[0]) + tempExtension;
        pp.StartInfo.Arguments = string.Format("-framerate {0} -i \"{1}\\{2}\" -c:v libx264 -r 30 -pix_fmt yuv420p", nT, outputDir, "%d.png");
        pp.StartInfo.Arguments += string.Format(" -r {0}", recordSpeed);
        pp.StartInfo.Arguments += string.Format(" -y \"{0}\"", tempVideo);
        pp.Start();
        pp.WaitForExit();
        for (int i = 0; i < imgs.Count; i++)
        {
          if (File.Exists(imgs[i]))
          {
            File.Delete(imgs[i]);
          }
        }

        imgs.Clear();
        if (File.Exists(tempVideo))
        {
          if (String.IsNullOrEmpty(outputVideo))
          {
            outputVideo = tempVideo;
          }
          else
          {
            tempVideo2 = outputDir + "\\" + Path.GetFileNameWithoutExtension(tempVideo) + "_append" + tempExtension;
            pp.StartInfo.Arguments = string.Format("-i \"concat:{0}|{1}\" -y -c copy \"{2}\"", outputVideo, tempVideo, tempVideo2);
            pp.Start();
            pp.WaitForExit();
            if (File.Exists(outputVideo))
            {
              File.Delete(outputVideo);
            }
            if (File.Exists(tempVideo))
            {
              File.Delete(tempVideo);
            }
            outputVideo = tempVideo2;
          }
        }
      }
      nProgress = 99;
      if (File.Exists(outputVideo))
      {
        try
        {
          // With no extension typed, ".mp4" is appended to the chosen name.
          if (string.IsNullOrEmpty(Path.GetExtension(dlg.FileName)))
          {
            dlg.FileName += tempExtension;
          }
        }
        catch { };

        if (File.Exists(dlg.FileName))
        {
          try
          {
            File.Delete(dlg.FileName);
          }
          catch (Exception ex)
          {

          }
        }
        // The joined video is re-encoded into the chosen file with the same frame-rate options as
        // the chunks, and the intermediate is deleted.
        pp.StartInfo.Arguments = string.Format("-framerate {0} -i \"{1}\" -c:v libx264 -r 30 -pix_fmt yuv420p ", nT, outputVideo);
        pp.StartInfo.Arguments += string.Format(" -r {0}", recordSpeed);
        pp.StartInfo.Arguments += string.Format(" -y \"{0}\"", dlg.FileName);
        pp.Start();
        pp.WaitForExit();
        File.Delete(outputVideo);
        bSaved = true;
      }
      // Puts the animation back at the time it had before the export.
      eXmockup.SetCurrentAniKeyAnimation(currentTime);
      nProgress = 100;
      Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Public entry point for export at the given frame size in pixels.
    /// </summary>
    public void SaveFile(int nWidth, int nHeight)
    {
      SaveFileByFFMpeg(nWidth, nHeight);
    }

    /// <summary>
    /// Accepts any drop effect. If the data is a non-empty List&lt;GalleryItem&gt;, it sets bDrag
    /// and uses the first item's image at half opacity as the cursor. GiveFeedback keeps that
    /// cursor by turning off the default ones.
    /// </summary>
    private void TimelineControl_DragEnter(object sender, DragEventArgs e)
    {
      e.Effect = DragDropEffects.All;
      List<GalleryItem> list = (List<GalleryItem>)(e.Data.GetData(typeof(List<GalleryItem>)));
      if (list == null || list.Count == 0)
      {
        return;
      }
      render.bDrag = true;
      GalleryItem item = list[0];
      Bitmap image = new Bitmap(item.Image.ChangeOpacity(0.5f));
      Cursor.Current = new Cursor(image.GetHicon());
    }

    /// <summary>
    /// Only the first gallery item is used. Its Tag must be a ReviewVO, whose ID is added as a
    /// review key. DragOver keeps the current index following the pointer up to the drop.
    /// </summary>
    private void TimelineControl_DragDrop(object sender, DragEventArgs e)
    {
      if (!e.Data.GetDataPresent(typeof(List<GalleryItem>)))
      {
        return;
      }
      List<GalleryItem> list = (List<GalleryItem>)(e.Data.GetData(typeof(List<GalleryItem>)));
      if (list.Count == 0)
      {
        return;
      }
      render.bDrag = false;
      GalleryItem item = list[0];
      ReviewVO reviewVo = item.Tag as ReviewVO;
      render.AddReviewKeyItem(reviewVo.ID);
    }

    /// <summary>
    /// Mouse position in client space, including the toolbar area.
    /// </summary>
    public Point GetMousePostion()
    {
      return this.PointToClient(MousePosition);
    }
    /// <summary>
    /// Moves the current index under the pointer on every drag step, then redraws just the index
    /// and refreshes instead of running a full Render.
    /// </summary>
    private void TimelineControl_DragOver(object sender, DragEventArgs e)
    {
      render.timeScaler.MousePosition = (PointF)GetMousePostion();
      render.SetCurrentIndex();
      render.RenderIndex();
      using (Graphics g = this.CreateGraphics())
        render.Refresh(g);
    }

    private void TimelineControl_DragLeave(object sender, EventArgs e)
    {
      render.bDrag = false;
    }

    /// <summary>
    /// Suppresses the system drag cursors while bDrag holds, so DragEnter's image cursor stays
    /// visible.
    /// </summary>
    private void TimelineControl_GiveFeedback(object sender, GiveFeedbackEventArgs e)
    {
      if (render.bDrag)
        e.UseDefaultCursors = false;
    }

    /// <summary>
    /// Ties the redraw timer to visibility: a new timer when shown, disposal when hidden.
    /// </summary>
    private void TimelineControl_VisibleChanged(object sender, EventArgs e)
    {
      if (this.Visible == true)
      {
        InitTimer();
      }
      else
      {
        ReleaseTimer();
      }
    }

    /// <summary>
    /// components owns the context menu. The toolbar is a child control and is disposed with the
    /// control by the base class.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. It builds the toolbar and context menu and wires their Click handlers plus
    /// the drag, visibility, leave and resize handlers. The images set here are replaced in
    /// InitControl. Play, Repeat and Camera Play use CheckOnClick. Repeat and Camera Play wire
    /// CheckedChanged to notify the listener and Click to push the mode to the ActiveX control.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimelineControl));
      this.tsMenu = new System.Windows.Forms.ToolStrip();
      this.tsKeyItem = new System.Windows.Forms.ToolStripButton();
      this.tsCamera = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.tsRewind = new System.Windows.Forms.ToolStripButton();
      this.tsBeforeKey = new System.Windows.Forms.ToolStripButton();
      this.tsBeforeFrame = new System.Windows.Forms.ToolStripButton();
      this.tsStartAnimation = new System.Windows.Forms.ToolStripButton();
      this.tsStop = new System.Windows.Forms.ToolStripButton();
      this.tsAfterFrame = new System.Windows.Forms.ToolStripButton();
      this.tsAfterKey = new System.Windows.Forms.ToolStripButton();
      this.tsForward = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.tsRepeat = new System.Windows.Forms.ToolStripButton();
      this.tsCameraPlay = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.tsMouseSetting = new System.Windows.Forms.ToolStripSplitButton();
      this.tsPan = new System.Windows.Forms.ToolStripMenuItem();
      this.tsSelect = new System.Windows.Forms.ToolStripMenuItem();
      this.tsScaleText = new System.Windows.Forms.ToolStripLabel();
      this.cmTimeline = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.tsRenameMarker = new System.Windows.Forms.ToolStripMenuItem();
      this.tsDeleteMarker = new System.Windows.Forms.ToolStripMenuItem();
      this.tsDeleteAllMarker = new System.Windows.Forms.ToolStripMenuItem();
      this.tsSelectAllKey = new System.Windows.Forms.ToolStripMenuItem();
      this.tsDeleteKey = new System.Windows.Forms.ToolStripMenuItem();
      this.tsReversalTime = new System.Windows.Forms.ToolStripMenuItem();
      this.tsDeleteSelectTime = new System.Windows.Forms.ToolStripMenuItem();
      this.tsSetTime = new System.Windows.Forms.ToolStripMenuItem();
      this.tsCopyKey = new System.Windows.Forms.ToolStripMenuItem();
      this.tsPasteKey = new System.Windows.Forms.ToolStripMenuItem();
      this.tsInsertKey = new System.Windows.Forms.ToolStripMenuItem();
      this.tsMenu.SuspendLayout();
      this.cmTimeline.SuspendLayout();
      this.SuspendLayout();
      // 
      // tsMenu
      // 
      this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsKeyItem,
            this.tsCamera,
            this.toolStripSeparator1,
            this.tsRewind,
            this.tsBeforeKey,
            this.tsBeforeFrame,
            this.tsStartAnimation,
            this.tsStop,
            this.tsAfterFrame,
            this.tsAfterKey,
            this.tsForward,
            this.toolStripSeparator2,
            this.tsRepeat,
            this.tsCameraPlay,
            this.toolStripSeparator3,
            this.tsMouseSetting,
            this.tsScaleText});
      this.tsMenu.Location = new System.Drawing.Point(0, 0);
      this.tsMenu.Name = "tsMenu";
      this.tsMenu.Size = new System.Drawing.Size(1143, 25);
      this.tsMenu.TabIndex = 0;
      this.tsMenu.Text = "toolStrip1";
      // 
      // tsKeyItem
      // 
      this.tsKeyItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsKeyItem.Image = Jalrirel.VIZDesign.Properties.Resources._432_Control_애니메이션_키설정_16;
      this.tsKeyItem.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsKeyItem.Name = "tsKeyItem";
      this.tsKeyItem.Size = new System.Drawing.Size(51, 22);
      this.tsKeyItem.Text = "Key";
      this.tsKeyItem.Click += new System.EventHandler(this.tsKeyItem_Click);
      // 
      // tsCamera
      // 
      this.tsCamera.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsCamera.Image = Jalrirel.VIZDesign.Properties.Resources._433_Control_애니메이션_카메라키설정_16;
      this.tsCamera.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsCamera.Name = "tsCamera";
      this.tsCamera.Size = new System.Drawing.Size(91, 22);
      this.tsCamera.Text = "Camera Key";
      this.tsCamera.Click += new System.EventHandler(this.tsCamera_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
      // 
      // tsRewind
      // 
      this.tsRewind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsRewind.Image = Jalrirel.VIZDesign.Properties.Resources._434_Control_애니메이션_되감기_16;
      this.tsRewind.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsRewind.Name = "tsRewind";
      this.tsRewind.Size = new System.Drawing.Size(47, 22);
      this.tsRewind.Text = "Rewind";
      this.tsRewind.Click += new System.EventHandler(this.tsRewind_Click);
      // 
      // tsBeforeKey
      // 
      this.tsBeforeKey.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsBeforeKey.Image = Jalrirel.VIZDesign.Properties.Resources._435_Control_애니메이션_이전키_16;
      this.tsBeforeKey.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsBeforeKey.Name = "tsBeforeKey";
      this.tsBeforeKey.Size = new System.Drawing.Size(51, 22);
      this.tsBeforeKey.Text = "Before Key";
      this.tsBeforeKey.Click += new System.EventHandler(this.tsBeforeKey_Click);
      // 
      // tsBeforeFrame
      // 
      this.tsBeforeFrame.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsBeforeFrame.Image = Jalrirel.VIZDesign.Properties.Resources._436_Control_애니메이션_이전프레임_16;
      this.tsBeforeFrame.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsBeforeFrame.Name = "tsBeforeFrame";
      this.tsBeforeFrame.Size = new System.Drawing.Size(71, 22);
      this.tsBeforeFrame.Text = "Before Frame";
      this.tsBeforeFrame.Click += new System.EventHandler(this.tsBeforeFrame_Click);
      // 
      // tsStartAnimation
      // 
      this.tsStartAnimation.CheckOnClick = true;
      this.tsStartAnimation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsStartAnimation.Image = Jalrirel.VIZDesign.Properties.Resources._437_Control_애니메이션_시작_16;
      this.tsStartAnimation.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsStartAnimation.Name = "tsStartAnimation";
      this.tsStartAnimation.Size = new System.Drawing.Size(35, 22);
      this.tsStartAnimation.Text = "Play";
      this.tsStartAnimation.Click += new System.EventHandler(this.tsStartAnimation_Click);
      // 
      // tsStop
      // 
      this.tsStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsStop.Image = Jalrirel.VIZDesign.Properties.Resources._438_Control_애니메이션_정지_16;
      this.tsStop.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsStop.Name = "tsStop";
      this.tsStop.Size = new System.Drawing.Size(35, 22);
      this.tsStop.Text = "Stop";
      this.tsStop.Click += new System.EventHandler(this.tsStop_Click);
      // 
      // tsAfterFrame
      // 
      this.tsAfterFrame.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsAfterFrame.Image = Jalrirel.VIZDesign.Properties.Resources._439_Control_애니메이션_다음프레임_16;
      this.tsAfterFrame.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsAfterFrame.Name = "tsAfterFrame";
      this.tsAfterFrame.Size = new System.Drawing.Size(71, 22);
      this.tsAfterFrame.Text = "After Frame";
      this.tsAfterFrame.Click += new System.EventHandler(this.tsAfterFrame_Click);
      // 
      // tsAfterKey
      // 
      this.tsAfterKey.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsAfterKey.Image = Jalrirel.VIZDesign.Properties.Resources._440_Control_애니메이션_다음키_16;
      this.tsAfterKey.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsAfterKey.Name = "tsAfterKey";
      this.tsAfterKey.Size = new System.Drawing.Size(51, 22);
      this.tsAfterKey.Text = "After Key";
      this.tsAfterKey.Click += new System.EventHandler(this.tsAfterKey_Click);
      // 
      // tsForward
      // 
      this.tsForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsForward.Image = ((System.Drawing.Image)(resources.GetObject("tsForward.Image")));
      this.tsForward.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsForward.Name = "tsForward";
      this.tsForward.Size = new System.Drawing.Size(47, 22);
      this.tsForward.Text = "Forward";
      this.tsForward.Click += new System.EventHandler(this.tsForward_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
      // 
      // tsRepeat
      // 
      this.tsRepeat.CheckOnClick = true;
      this.tsRepeat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsRepeat.Image = Jalrirel.VIZDesign.Properties.Resources._442_Control_애니메이션_반복재생_16;
      this.tsRepeat.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsRepeat.Name = "tsRepeat";
      this.tsRepeat.Size = new System.Drawing.Size(59, 22);
      this.tsRepeat.Text = "Repeat";
      this.tsRepeat.CheckedChanged += new System.EventHandler(this.tsRepeat_CheckedChanged);
      this.tsRepeat.Click += new System.EventHandler(this.tsRepeat_Click);
      // 
      // tsCameraPlay
      // 
      this.tsCameraPlay.CheckOnClick = true;
      this.tsCameraPlay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsCameraPlay.Image = Jalrirel.VIZDesign.Properties.Resources._443_Control_애니메이션_카메라플레이모드_16;
      this.tsCameraPlay.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsCameraPlay.Name = "tsCameraPlay";
      this.tsCameraPlay.Size = new System.Drawing.Size(107, 22);
      this.tsCameraPlay.Text = "Camera Play Mode";
      this.tsCameraPlay.CheckedChanged += new System.EventHandler(this.tsCameraPlay_CheckedChanged);
      this.tsCameraPlay.Click += new System.EventHandler(this.tsCameraPlay_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
      // 
      // tsMouseSetting
      // 
      this.tsMouseSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsPan,
            this.tsSelect});
      this.tsMouseSetting.Image = ((System.Drawing.Image)(resources.GetObject("tsMouseSetting.Image")));
      this.tsMouseSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsMouseSetting.Name = "tsMouseSetting";
      this.tsMouseSetting.Size = new System.Drawing.Size(63, 22);
      this.tsMouseSetting.Text = "Select";
      // 
      // tsPan
      // 
      this.tsPan.Image = Jalrirel.VIZDesign.Properties.Resources._444_Control_애니메이션_팬_16;
      this.tsPan.Name = "tsPan";
      this.tsPan.Size = new System.Drawing.Size(98, 22);
      this.tsPan.Text = "Pan";
      this.tsPan.Click += new System.EventHandler(this.tsPan_Click);
      // 
      // tsSelect
      // 
      this.tsSelect.Image = Jalrirel.VIZDesign.Properties.Resources._445_Control_애니메이션_선택_16;
      this.tsSelect.Name = "tsSelect";
      this.tsSelect.Size = new System.Drawing.Size(98, 22);
      this.tsSelect.Text = "Select";
      this.tsSelect.Click += new System.EventHandler(this.tsSelect_Click);
      // 
      // tsScaleText
      // 
      this.tsScaleText.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.tsScaleText.Name = "tsScaleText";
      this.tsScaleText.Size = new System.Drawing.Size(0, 22);
      // 
      // cmTimeline
      // 
      this.cmTimeline.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsRenameMarker,
            this.tsDeleteMarker,
            this.tsDeleteAllMarker,
            this.tsSelectAllKey,
            this.tsCopyKey,
            this.tsPasteKey,
            this.tsInsertKey,
            this.tsDeleteKey,
            this.tsReversalTime,
            this.tsDeleteSelectTime,
            this.tsSetTime});
      this.cmTimeline.Name = "cmTimeline";
      this.cmTimeline.Size = new System.Drawing.Size(179, 268);
      this.cmTimeline.Opening += new System.ComponentModel.CancelEventHandler(this.cmTimeline_Opening);
      // 
      // tsRenameMarker
      // 
      this.tsRenameMarker.Name = "tsRenameMarker";
      this.tsRenameMarker.Size = new System.Drawing.Size(178, 22);
      this.tsRenameMarker.Text = "Rename Marker";
      this.tsRenameMarker.Click += new System.EventHandler(this.tsRenameMarker_Click);
      // 
      // tsDeleteMarker
      // 
      this.tsDeleteMarker.Name = "tsDeleteMarker";
      this.tsDeleteMarker.Size = new System.Drawing.Size(178, 22);
      this.tsDeleteMarker.Text = "Delete Marker";
      this.tsDeleteMarker.Click += new System.EventHandler(this.tsDeleteMarker_Click);
      // 
      // tsDeleteAllMarker
      // 
      this.tsDeleteAllMarker.Name = "tsDeleteAllMarker";
      this.tsDeleteAllMarker.Size = new System.Drawing.Size(178, 22);
      this.tsDeleteAllMarker.Text = "Delete All Markers";
      this.tsDeleteAllMarker.Click += new System.EventHandler(this.tsDeleteAllMarker_Click);
      // 
      // tsSelectAllKey
      // 
      this.tsSelectAllKey.Name = "tsSelectAllKey";
      this.tsSelectAllKey.Size = new System.Drawing.Size(178, 22);
      this.tsSelectAllKey.Text = "Select All Key";
      this.tsSelectAllKey.Click += new System.EventHandler(this.tsSelectAllKey_Click);
      // 
      // tsDeleteKey
      // 
      this.tsDeleteKey.Name = "tsDeleteKey";
      this.tsDeleteKey.Size = new System.Drawing.Size(178, 22);
      this.tsDeleteKey.Text = "Delete Key";
      this.tsDeleteKey.Click += new System.EventHandler(this.tsDeleteKey_Click);
      // 
      // tsReversalTime
      // 
      this.tsReversalTime.Name = "tsReversalTime";
      this.tsReversalTime.Size = new System.Drawing.Size(178, 22);
      this.tsReversalTime.Text = "Reversal Time";
      this.tsReversalTime.Click += new System.EventHandler(this.tsReversalTime_Click);
      // 
      // tsDeleteSelectTime
      // 
      this.tsDeleteSelectTime.Name = "tsDeleteSelectTime";
      this.tsDeleteSelectTime.Size = new System.Drawing.Size(178, 22);
      this.tsDeleteSelectTime.Text = "Delete the time between selections";
      this.tsDeleteSelectTime.Click += new System.EventHandler(this.tsDeleteSelectTime_Click);
      // 
      // tsSetTime
      // 
      this.tsSetTime.Name = "tsSetTime";
      this.tsSetTime.Size = new System.Drawing.Size(178, 22);
      this.tsSetTime.Text = "Set time";
      this.tsSetTime.Click += new System.EventHandler(this.tsSetTime_Click);
      // 
      // tsCopyKey
      // 
      this.tsCopyKey.Name = "tsCopyKey";
      this.tsCopyKey.Size = new System.Drawing.Size(178, 22);
      this.tsCopyKey.Text = "Copy all keys";
      this.tsCopyKey.Click += new System.EventHandler(this.tsCopyKey_Click);
      // 
      // tsPasteKey
      // 
      this.tsPasteKey.Name = "tsPasteKey";
      this.tsPasteKey.Size = new System.Drawing.Size(178, 22);
      this.tsPasteKey.Text = "Paste key";
      this.tsPasteKey.Click += new System.EventHandler(this.tsPasteKey_Click);
      // 
      // tsInsertKey
      // 
      this.tsInsertKey.Name = "tsInsertKey";
      this.tsInsertKey.Size = new System.Drawing.Size(178, 22);
      this.tsInsertKey.Text = "Insert keys";
      this.tsInsertKey.Click += new System.EventHandler(this.tsInsertKey_Click);
      // 
      // TimelineControl
      // 
      this.AllowDrop = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ContextMenuStrip = this.cmTimeline;
      this.Controls.Add(this.tsMenu);
      this.Name = "TimelineControl";
      this.Size = new System.Drawing.Size(1143, 339);
      this.VisibleChanged += new System.EventHandler(this.TimelineControl_VisibleChanged);
      this.DragDrop += new System.Windows.Forms.DragEventHandler(this.TimelineControl_DragDrop);
      this.DragEnter += new System.Windows.Forms.DragEventHandler(this.TimelineControl_DragEnter);
      this.DragOver += new System.Windows.Forms.DragEventHandler(this.TimelineControl_DragOver);
      this.DragLeave += new System.EventHandler(this.TimelineControl_DragLeave);
      this.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.TimelineControl_GiveFeedback);
      this.MouseLeave += new System.EventHandler(this.TimelineControl_MouseLeave);
      this.Resize += new System.EventHandler(this.TimelineControl_Resize);
      this.tsMenu.ResumeLayout(false);
      this.tsMenu.PerformLayout();
      this.cmTimeline.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
