/*
 * Keeps the ribbon's filter and snap check items in step with the current 3D view, and sends the
 * snap settings to the viewer engine. The Filter properties take their value from the view; when
 * set, they update both the check item and the view, and the Surface and Solid filters exclude
 * each other. Each snap check handler copies its item's state into the view, then SetGeoPickSnap
 * gathers all twelve view flags into one RMMARKUP_MEASURE_SNAP and passes it through IVIZZARD. The
 * matching Select and Osnap properties update the item and the view without raising the handler,
 * so code that uses them must call SetGeoPickSnap afterwards, as the enable/disable-all handler
 * does. The rest opens the point entry dialogs, keeps the 2D clipboard group button matched to the
 * chosen mode, and wires the 2D text search editor.
 */
using DevExpress.XtraBars;
using DevExpress.XtraPrinting.HtmlExport.Native;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using System;
using System.Windows.Forms;
using VIZMConnector;


namespace Jalrirel.VIZDesign
{
    public partial class MainForm
    {

        /// <summary>
        /// The value comes from the current 3D view rather than from the check item; the setter
        /// writes to both.
        /// </summary>
        public bool FilterPoint
        {
            get
            {
                return App.GetCurrent3DVIZDesignView().FilterPoint;
            }
            set
            {
                // Setting Checked raises CheckedChanged, so the handler is detached first and
                // attached again afterwards. Otherwise it would run as if the user had clicked. A
                // new delegate built from the same method and target compares equal, so the -=
                // removes the one already attached.
                this.checkfilterPoint.CheckedChanged -= new ItemClickEventHandler(this.checkfilterPoint_CheckedChanged);
                this.checkfilterPoint.Checked = value;
                this.checkfilterPoint.CheckedChanged += new ItemClickEventHandler(this.checkfilterPoint_CheckedChanged);
                // The view is written on every set, even when the value has not changed.
                App.GetCurrent3DVIZDesignView().FilterPoint = value;
            }
        }

        public bool FilterCurve
        {
            get
            {
                return App.GetCurrent3DVIZDesignView().FilterCurve;
            }
            set
            {
                // Uses the same detach, set and reattach order as FilterPoint, so setting the line
                // filter from code does not run its handler.
                this.checkfilterLine.CheckedChanged -= new ItemClickEventHandler(this.checkfilterLine_CheckedChanged);
                this.checkfilterLine.Checked = value;
                this.checkfilterLine.CheckedChanged += new ItemClickEventHandler(this.checkfilterLine_CheckedChanged);
                App.GetCurrent3DVIZDesignView().FilterCurve = value;
            }
        }

        public bool FilterEdge
        {
            get
            {
                return App.GetCurrent3DVIZDesignView().FilterEdge;
            }
            set
            {
                // Uses the same pattern for the edge filter item.
                this.checkfilterEdge.CheckedChanged -= new ItemClickEventHandler(this.checkfilterEdge_CheckedChanged);
                this.checkfilterEdge.Checked = value;
                this.checkfilterEdge.CheckedChanged += new ItemClickEventHandler(this.checkfilterEdge_CheckedChanged);
                App.GetCurrent3DVIZDesignView().FilterEdge = value;
            }
        }

        public bool FilterAxis
        {
            get
            {
                return App.GetCurrent3DVIZDesignView().FilterAxis;
            }
            set
            {
                // Uses the same pattern for the axis filter item.
                this.checkfilterAxis.CheckedChanged -= new ItemClickEventHandler(this.checkfilterAxis_CheckedChanged);
                this.checkfilterAxis.Checked = value;
                this.checkfilterAxis.CheckedChanged += new ItemClickEventHandler(this.checkfilterAxis_CheckedChanged);
                App.GetCurrent3DVIZDesignView().FilterAxis = value;
            }
        }

        public bool FilterSurface
        {
            get
            {
                return App.GetCurrent3DVIZDesignView().FilterSurface;
            }
            set
            {
                // The surface filter item is wired to btnSelectSurface_CheckedChanged, so that is
                // the handler detached here.
                this.checkfilterSurface.CheckedChanged -= new ItemClickEventHandler(this.btnSelectSurface_CheckedChanged);
                this.checkfilterSurface.Checked = value;
                this.checkfilterSurface.CheckedChanged += new ItemClickEventHandler(this.btnSelectSurface_CheckedChanged);
                // The three subface buttons can be used only while the surface filter is on;
                // turning the filter off disables them.
                this.btnControlSubfaceHidden.Enabled = value;
                this.btnControlSubfaceColorSelect.Enabled = value;
                this.btnControlSubfaceReset.Enabled = value;
                App.GetCurrent3DVIZDesignView().FilterSurface = value;
                // Surface and solid filters exclude each other. Example: with FilterSolid true,
                // setting FilterSurface to true calls FilterSolid = false. That setter sees value
                // false, skips its own check and stops, so the recursion ends after one step.
                if (value && this.FilterSolid)
                {
                    this.FilterSolid = false;
                }
            }
        }

        public bool FilterSolid
        {
            get
            {
                return App.GetCurrent3DVIZDesignView().FilterSolid;
            }
            set
            {
                this.checkfilterSolid.CheckedChanged -= new ItemClickEventHandler(this.checkfilterSolid_CheckedChanged);
                this.checkfilterSolid.Checked = value;
                this.checkfilterSolid.CheckedChanged += new ItemClickEventHandler(this.checkfilterSolid_CheckedChanged);
                App.GetCurrent3DVIZDesignView().FilterSolid = value;
                // This mirrors the surface rule. Turning solid on turns surface off, and that also
                // disables the three subface buttons through the FilterSurface setter.
                if (value && this.FilterSurface)
                {
                    this.FilterSurface = false;
                }
            }
        }
 
        /// <summary>
        /// Every snap handler follows one pattern: it does nothing unless a 3D view is current,
        /// copies this item's new state into the view, then sends the full snap set again.
        /// Exceptions, including any from the engine call, are shown to the user instead of leaving
        /// the event.
        /// </summary>
        private void btnSelectVertex_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                // If the current view is not 3D, the click still changes the item's check mark,
                // but the view and the engine keep the old setting.
                if (!App.IsCurrent3DView())
                    return;
                App.GetCurrent3DVIZDesignView().SelectVertex = btnSelectVertex.Checked;
                // All twelve flags are sent, not just this one, because the engine receives the
                // snap settings as one structure.
                this.SetGeoPickSnap();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btnSelectMidPoint_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;
                App.GetCurrent3DVIZDesignView().SelectMidPoint = btnSelectMidPoint.Checked;
                this.SetGeoPickSnap();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btnSelectLineCurveNearPoint_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;
                App.GetCurrent3DVIZDesignView().SelectLineCurveNearPoint = btnSelectLineCurveNearPoint.Checked;
                this.SetGeoPickSnap();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// The circle vertex item feeds the view's SelectCircleVertex, which SetGeoPickSnap sends
        /// as bCircleCenter.
        /// </summary>
        private void btnSelectCircleVertex_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;
                App.GetCurrent3DVIZDesignView().SelectCircleVertex = btnSelectCircleVertex.Checked;
                this.SetGeoPickSnap();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btnSelectCircleQuadrantPoint_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;
                App.GetCurrent3DVIZDesignView().SelectCircleQuadrantPoint = btnSelectCircleQuadrantPoint.Checked;
                this.SetGeoPickSnap();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btnSelectOnSurfacePoint_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;
                App.GetCurrent3DVIZDesignView().SelectOnSurfacePoint = btnSelectOnSurfacePoint.Checked;
                this.SetGeoPickSnap();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btnSelectAxisCenter_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;
                App.GetCurrent3DVIZDesignView().SelectAxisCenter = btnSelectAxisCenter.Checked;
                this.SetGeoPickSnap();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// The edge item feeds SelectEdge, which is sent as bPickEdge.
        /// </summary>
        private void btnSelectEdge_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;
                App.GetCurrent3DVIZDesignView().SelectEdge = btnSelectEdge.Checked;
                this.SetGeoPickSnap();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// The circle radius item feeds SelectCircleRadius, which is sent as bPickCircle.
        /// </summary>
        private void btnSelectCircleRadius_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;
                App.GetCurrent3DVIZDesignView().SelectCircleRadius = btnSelectCircleRadius.Checked;
                this.SetGeoPickSnap();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// The vertical point item sets the view's OsnapLineProjectionPoint, which is sent as
        /// bLineProjectionPoint.
        /// </summary>
        private void checkSnapVerticalPoint_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;
                App.GetCurrent3DVIZDesignView().OsnapLineProjectionPoint = checkSnapVerticalPoint.Checked;
                this.SetGeoPickSnap();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// The square center item sets OsnapbLineRectangleCenterPos, which is sent as
        /// bLineRectangleCenterPos.
        /// </summary>
        private void checkSnapSquareCenterPoint_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;
                App.GetCurrent3DVIZDesignView().OsnapbLineRectangleCenterPos = checkSnapSquareCenterPoint.Checked;
                this.SetGeoPickSnap();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// The cross point item sets OsnapLineCrossPoint, which is sent as bLineCrossPoint.
        /// </summary>
        private void checkSnapCrossPoint_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;
                App.GetCurrent3DVIZDesignView().OsnapLineCrossPoint = checkSnapCrossPoint.Checked;
                this.SetGeoPickSnap();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Builds the engine's snap structure from the current 3D view's twelve flags and hands it
        /// to the vizzard instance in one call. It reads the view, not the check items, so it
        /// includes a flag set through a Select or Osnap property even though that setter ran no
        /// handler. It does not check that a 3D view is current; each caller in this file checks
        /// first.
        /// </summary>
        private void SetGeoPickSnap()
        {
            RMMARKUP_MEASURE_SNAP gps = new RMMARKUP_MEASURE_SNAP();
            // Some names differ between the view and the structure: SelectVertex becomes bPoint,
            // SelectCircleVertex becomes bCircleCenter, SelectEdge becomes bPickEdge and
            // SelectCircleRadius becomes bPickCircle.
            gps.bPoint = App.GetCurrent3DVIZDesignView().SelectVertex;
            gps.bMidPoint = App.GetCurrent3DVIZDesignView().SelectMidPoint;
            gps.bLineCurveNearPoint = App.GetCurrent3DVIZDesignView().SelectLineCurveNearPoint;
            gps.bCircleCenter = App.GetCurrent3DVIZDesignView().SelectCircleVertex;
            gps.bCircleQuadrantPoint = App.GetCurrent3DVIZDesignView().SelectCircleQuadrantPoint;
            gps.bOnSurfacePoint = App.GetCurrent3DVIZDesignView().SelectOnSurfacePoint;
            gps.bAxisCenter = App.GetCurrent3DVIZDesignView().SelectAxisCenter;
            gps.bPickEdge = App.GetCurrent3DVIZDesignView().SelectEdge;
            gps.bPickCircle = App.GetCurrent3DVIZDesignView().SelectCircleRadius;
            gps.bLineCrossPoint = App.GetCurrent3DVIZDesignView().OsnapLineCrossPoint;
            gps.bLineProjectionPoint = App.GetCurrent3DVIZDesignView().OsnapLineProjectionPoint;
            gps.bLineRectangleCenterPos = App.GetCurrent3DVIZDesignView().OsnapbLineRectangleCenterPos;

            // In this file, this call is the only place where snap settings are passed to the
            // engine.
            IVIZZARD.SetGeoPickSnapData(App.vizzard, gps);
        }

        // 端点
        public bool SelectVertex
        {
            // Unlike the Filter properties, this getter reads the ribbon button. The setter writes
            // both the button and the view, so they agree as long as changes go through this
            // property or the button handler.
            get { 
                return btnSelectVertex.Checked; 
            }
            set 
            {
                // The button is changed only when its state differs, with its handler detached
                // meanwhile, so no SetGeoPickSnap runs here; the caller must send the new settings
                // itself.
                if (btnSelectVertex.Checked != value)
                {
                    btnSelectVertex.CheckedChanged -= new ItemClickEventHandler(this.btnSelectVertex_CheckedChanged);
                    btnSelectVertex.Checked = value;
                    btnSelectVertex.CheckedChanged += new ItemClickEventHandler(this.btnSelectVertex_CheckedChanged);
                }
                // The view is updated even when the button already showed the value.
                App.GetCurrent3DVIZDesignView().SelectVertex = value;
            }
        }

        // 中点
        public bool SelectMidPoint
        {
            get 
            { 
                return btnSelectMidPoint.Checked; }
            set 
            {
                // Uses the same guarded update as SelectVertex, for the midpoint button.
                if (btnSelectMidPoint.Checked != value)
                {
                    btnSelectMidPoint.CheckedChanged -= new ItemClickEventHandler(this.btnSelectMidPoint_CheckedChanged);
                    btnSelectMidPoint.Checked = value;
                    btnSelectMidPoint.CheckedChanged += new ItemClickEventHandler(this.btnSelectMidPoint_CheckedChanged);
                }
                App.GetCurrent3DVIZDesignView().SelectMidPoint = value;
            }
        }

        // 线曲的最接近点 
        public bool SelectLineCurveNearPoint
        {
            get 
            { 
                return btnSelectLineCurveNearPoint.Checked; 
            }
            set 
            {
                if (btnSelectLineCurveNearPoint.Checked != value)
                {
                    btnSelectLineCurveNearPoint.CheckedChanged -= new ItemClickEventHandler(this.btnSelectLineCurveNearPoint_CheckedChanged);
                    btnSelectLineCurveNearPoint.Checked = value;
                    btnSelectLineCurveNearPoint.CheckedChanged += new ItemClickEventHandler(this.btnSelectLineCurveNearPoint_CheckedChanged);
                }
                App.GetCurrent3DVIZDesignView().SelectLineCurveNearPoint = value;
            }
        }

        //圆中心
        public bool SelectCircleVertex
        {
            get { return btnSelectCircleVertex.Checked; }
            set 
            {
                // Uses the same guarded update for the circle center button. The view property
                // keeps the SelectCircleVertex name.
                if (btnSelectCircleVertex.Checked != value)
                {
                    btnSelectCircleVertex.CheckedChanged -= new ItemClickEventHandler(this.btnSelectCircleVertex_CheckedChanged);
                    btnSelectCircleVertex.Checked = value;
                    btnSelectCircleVertex.CheckedChanged += new ItemClickEventHandler(this.btnSelectCircleVertex_CheckedChanged);
                }
                App.GetCurrent3DVIZDesignView().SelectCircleVertex = value;
            }
        }

        // 圆的象限点
        public bool SelectCircleQuadrantPoint
        {
            get 
            { 
                return btnSelectCircleQuadrantPoint.Checked; 
            }
            set 
            {
                if (btnSelectCircleQuadrantPoint.Checked != value)
                {
                    btnSelectCircleQuadrantPoint.CheckedChanged -= new ItemClickEventHandler(this.btnSelectCircleQuadrantPoint_CheckedChanged);
                    btnSelectCircleQuadrantPoint.Checked = value;
                    btnSelectCircleQuadrantPoint.CheckedChanged += new ItemClickEventHandler(this.btnSelectCircleQuadrantPoint_CheckedChanged);
                }
                App.GetCurrent3DVIZDesignView().SelectCircleQuadrantPoint = value;
            }
        }

        // 表面直交点
        public bool SelectOnSurfacePoint
        {
            get 
            { 
                return btnSelectOnSurfacePoint.Checked; }
            set 
            {
                if (btnSelectOnSurfacePoint.Checked != value)
                {
                    btnSelectOnSurfacePoint.CheckedChanged -= new ItemClickEventHandler(this.btnSelectOnSurfacePoint_CheckedChanged);
                    btnSelectOnSurfacePoint.Checked = value;
                    btnSelectOnSurfacePoint.CheckedChanged += new ItemClickEventHandler(this.btnSelectOnSurfacePoint_CheckedChanged);
                }
                App.GetCurrent3DVIZDesignView().SelectOnSurfacePoint = value;
            }
        }

        // 坐标轴中心
        public bool SelectAxisCenter
        {
            get 
            { 
                return btnSelectAxisCenter.Checked; }
            set 
            {
                if (btnSelectAxisCenter.Checked != value)
                {
                    btnSelectAxisCenter.CheckedChanged -= new ItemClickEventHandler(this.btnSelectAxisCenter_CheckedChanged);
                    btnSelectAxisCenter.Checked = value;
                    btnSelectAxisCenter.CheckedChanged += new ItemClickEventHandler(this.btnSelectAxisCenter_CheckedChanged);
                }
                App.GetCurrent3DVIZDesignView().SelectAxisCenter = value;
            }
        }

        // 境界
        public bool SelectEdge
        {
            get 
            {
                return btnSelectEdge.Checked; }
            set 
            {
                if (btnSelectEdge.Checked != value)
                {
                    btnSelectEdge.CheckedChanged -= new ItemClickEventHandler(this.btnSelectEdge_CheckedChanged);
                    btnSelectEdge.Checked = value;
                    btnSelectEdge.CheckedChanged += new ItemClickEventHandler(this.btnSelectEdge_CheckedChanged);
                }
                App.GetCurrent3DVIZDesignView().SelectEdge = value;
            }
        }

        // 圆半径
        public bool SelectCircleRadius
        {
            get 
            { 
                return btnSelectCircleRadius.Checked; 
            }
            set 
            {
                // Uses the same guarded update for the circle radius button, which SetGeoPickSnap
                // later sends as bPickCircle.
                if (btnSelectCircleRadius.Checked != value)
                {
                    btnSelectCircleRadius.CheckedChanged -= new ItemClickEventHandler(this.btnSelectCircleRadius_CheckedChanged);
                    btnSelectCircleRadius.Checked = value;
                    btnSelectCircleRadius.CheckedChanged += new ItemClickEventHandler(this.btnSelectCircleRadius_CheckedChanged);
                }
                App.GetCurrent3DVIZDesignView().SelectCircleRadius = value;
            }
        }

        //线交点
        public bool OsnapLineCrossPoint
        {
            get
            {
                // The Osnap getters also read the check item, not the view.
                return this.checkSnapCrossPoint.Checked;
            }
            set
            {
                if (this.checkSnapCrossPoint.Checked != value)
                {
                    this.checkSnapCrossPoint.CheckedChanged -= new ItemClickEventHandler(this.checkSnapCrossPoint_CheckedChanged);
                    this.checkSnapCrossPoint.Checked = value;
                    this.checkSnapCrossPoint.CheckedChanged += new ItemClickEventHandler(this.checkSnapCrossPoint_CheckedChanged);
                }
                App.GetCurrent3DVIZDesignView().OsnapLineCrossPoint = value;
            }
        }

        // 投影点
        public bool OsnapLineProjectionPoint
        {
            get
            {
                // This property is backed by the vertical point item, so the property name and the
                // item name differ.
                return checkSnapVerticalPoint.Checked;
            }
            set
            {
                if (this.checkSnapVerticalPoint.Checked != value)
                {
                    this.checkSnapVerticalPoint.CheckedChanged -= new ItemClickEventHandler(this.checkSnapVerticalPoint_CheckedChanged);
                    this.checkSnapVerticalPoint.Checked = value;
                    this.checkSnapVerticalPoint.CheckedChanged += new ItemClickEventHandler(this.checkSnapVerticalPoint_CheckedChanged);
                }
                App.GetCurrent3DVIZDesignView().OsnapLineProjectionPoint = value;
            }
        }

        //矩形中点
        public bool OsnapbLineRectangleCenterPos
        {
            get
            {
                // This property is backed by the square center item.
                return checkSnapSquareCenterPoint.Checked;
            }
            set
            {
                if (this.checkSnapSquareCenterPoint.Checked != value)
                {
                    this.checkSnapSquareCenterPoint.CheckedChanged -= new ItemClickEventHandler(this.checkSnapSquareCenterPoint_CheckedChanged);
                    this.checkSnapSquareCenterPoint.Checked = value;
                    this.checkSnapSquareCenterPoint.CheckedChanged += new ItemClickEventHandler(this.checkSnapSquareCenterPoint_CheckedChanged);
                }
                App.GetCurrent3DVIZDesignView().OsnapbLineRectangleCenterPos = value;
            }
        }

        private void btnSnapAbsolutePoint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;
                // The dialog opens only while the engine is in markup state; at any other time the
                // click is ignored without a message.
                if (!IVIZZARD.IsInMarkupState(App.vizzard)) return;
                // The dialog is modal and gets the shared vizzard handle. The log entry is written
                // only after the dialog closes, and not at all when either early return is taken.
                new AbsolutePointForm() { vizzard = App.vizzard }.ShowDialog(this);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btnSnapRefPoint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;
                // Same 3D view and markup state requirements as the absolute point dialog.
                if (!IVIZZARD.IsInMarkupState(App.vizzard)) return;
                new ReferencePointForm() { vizzard = App.vizzard }.ShowDialog(this);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btnObjectSnapEnableDisable_Item_Click(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;
                // Works as one toggle for all twelve snap options: if any one is on, all go off,
                // and all go on only when every one is off. Example: with only the midpoint item
                // checked, the first click sets all twelve to false, and a second click sets all
                // twelve to true.
                if (this.btnSelectVertex.Checked || this.btnSelectEdge.Checked || this.btnSelectCircleRadius.Checked
                     || this.btnSelectCircleVertex.Checked || this.btnSelectMidPoint.Checked ||
                    this.btnSelectLineCurveNearPoint.Checked || this.btnSelectCircleQuadrantPoint.Checked ||
                    this.btnSelectOnSurfacePoint.Checked || this.btnSelectAxisCenter.Checked ||
                    this.checkSnapVerticalPoint.Checked || this.checkSnapSquareCenterPoint.Checked
                    || this.checkSnapCrossPoint.Checked)
                {
                    // C# evaluates a chained assignment from right to left and passes the assigned
                    // value along the chain, without reading a getter. Each property setter
                    // therefore runs once with false. Those setters detach their handlers, so no
                    // per-item SetGeoPickSnap runs here.
                    this.SelectVertex = this.SelectEdge = this.SelectCircleRadius = this.SelectCircleVertex = this.SelectMidPoint = this.SelectLineCurveNearPoint = this.SelectCircleQuadrantPoint = this.SelectOnSurfacePoint = this.SelectAxisCenter = this.OsnapLineProjectionPoint = this.OsnapbLineRectangleCenterPos = this.OsnapLineCrossPoint = false;
                }
                else
                {
                    this.SelectVertex = this.SelectEdge = this.SelectCircleRadius = this.SelectCircleVertex = this.SelectMidPoint = this.SelectLineCurveNearPoint = this.SelectCircleQuadrantPoint = this.SelectOnSurfacePoint = this.SelectAxisCenter = this.OsnapLineProjectionPoint = this.OsnapbLineRectangleCenterPos = this.OsnapLineCrossPoint = true;
                }
                // One send covers all twelve changes made above.
                this.SetGeoPickSnap();
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Records which clipboard capture mode the 2D group button currently shows.
        /// </summary>
        public _2DClipboardImage _2DClipboardImageButtonType
        {
            get
            {
                // Returns the stored value; nothing is read back from the button.
                return __2DClipboardImageButtonType;
            }
            set
            {
                // Copies the caption, description, hint and glyph from the chosen mode's own
                // button, so the group button looks like that mode. A value outside the three
                // cases leaves the button as it was, but it is still stored.
                switch (value)
                {
                    case _2DClipboardImage.DragArea2Clipboard:
                        this.btn2DGroupImage.Caption = this.btnDragArea2Clipboard.Caption;
                        this.btn2DGroupImage.Description = this.btnDragArea2Clipboard.Description;
                        this.btn2DGroupImage.Hint = this.btnDragArea2Clipboard.Hint;
                        this.btn2DGroupImage.Glyph = this.btnDragArea2Clipboard.Glyph;
                        break;
                    case _2DClipboardImage.DragArea2ClipboardInv:
                        this.btn2DGroupImage.Caption = this.btnDragArea2ClipboardInv.Caption;
                        this.btn2DGroupImage.Description = this.btnDragArea2ClipboardInv.Description;
                        this.btn2DGroupImage.Hint = this.btnDragArea2ClipboardInv.Hint;
                        this.btn2DGroupImage.Glyph = this.btnDragArea2ClipboardInv.Glyph;
                        break;
                    case _2DClipboardImage.DragArea2ClipboardGrey:
                        this.btn2DGroupImage.Caption = this.btnDragArea2ClipboardGrey.Caption;
                        this.btn2DGroupImage.Description = this.btnDragArea2ClipboardGrey.Description;
                        this.btn2DGroupImage.Hint = this.btnDragArea2ClipboardGrey.Hint;
                        this.btn2DGroupImage.Glyph = this.btnDragArea2ClipboardGrey.Glyph;
                        break;
                }
                // The value is stored after the appearance update, so the getter returns the last
                // value set whichever switch branch ran.
                __2DClipboardImageButtonType = value;
            }
        }

        private void Init2D() 
        {
            // Each call adds these handlers again, so calling Init2D twice makes each key press or
            // click run its handler twice.
            this.rep2DTextSearch.KeyDown += Rep2DTextSearch_KeyDown;
            // Buttons[0] requires the editor to have at least one button; only the first button's
            // click is handled.
            this.rep2DTextSearch.Buttons[0].Click += Rep2DTextSearch_Click;
        }
    }
}
