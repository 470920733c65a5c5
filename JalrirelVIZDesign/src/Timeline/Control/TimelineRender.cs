/*
 * Renders a timeline strip into an off-screen bitmap and keeps the timeline's markers, model keys
 * and camera keys in step with the animation core reached through IVIZZARD calls on eXmockup.
 * Render stacks three bands from top to bottom (markers, time scale, key rows) into
 * backTimeScalerBuffer. Each pass stores hit rectangles on the items it draws, and the mouse and
 * selection methods test those rectangles later. The editing methods (add, move, copy, paste,
 * insert, reverse, delete) change the index-keyed dictionaries, mirror each change in the core,
 * and then call SetAnimationTimeLength so the core's length matches the last key's end. Init must
 * configure the TimeScaler before the first render, and a background thread running Animation
 * advances the current frame during playback.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Runtime.CompilerServices;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Properties;
using Timeline.ValueObject;
using Timeline.Control;
using ZQB08sNFyYuCS2dgYu.nDeX59D3t7sUSfLmp;
using System.Threading;

namespace Timeline.Control
{
    ///<summary>
    ///Timeline 의 Render 를 담당한다.
    ///</summary>           
    public class TimelineRender
    {
        ///<summary>
        ///ViewWidth
        ///</summary>              
        public int m_ViewWidth;

        /// <summary>
        /// Animation core control passed to every IVIZZARD call. The ID stored on each marker,
        /// model key and camera item is an ID issued by this core, and later moves, copies and
        /// deletes refer to the core key through it.
        /// </summary>
        public AxVIZCore3DMLib.AxVIZCore3DM eXmockup;

        ///<summary>
        ///ViewTopPos
        ///</summary>              
        public int m_ViewTopPos;

        ///<summary>
        ///ViewHeight
        ///</summary>              
        public int m_ViewHeight;

        ///<summary>
        ///ViewMarkerHeight
        ///</summary>              
        public int m_ViewMarkerHeight;

        ///<summary>
        ///ViewTimeScalerHeight
        ///</summary>              
        public int m_TimeScalerHeight;

        ///<summary>
        ///ViewTimeItemHeight
        ///</summary>              
        public int m_TimeItemHeight;

        ///<summary>
        ///ViewCurrentStartHeight
        ///</summary>              
        public int m_ViewCurrentStartHeight;

        ///<summary>
        ///ViewCurrentEndHeight
        ///</summary>              
        public int m_ViewCurrentEndHeight;

        ///<summary>
        ///TimeScaler
        ///</summary>              
        public TimeScaler timeScaler;

        ///<summary>
        ///Marker
        ///</summary>              
        public Marker SelectMarker;

        ///<summary>
        ///Graphics
        ///</summary>              
        public Graphics g;

        ///<summary>
        ///Bitmap
        ///</summary>              
        public Bitmap backTimeScalerBuffer;

        ///<summary>
        ///MouseMode
        ///</summary>              
        public enum MouseMode
        {
            Select,
            Panning,
            Animation,
            Marker
        }

        ///<summary>
        ///MouseMode
        ///</summary>              
        public MouseMode mouseMode;

        ///<summary>
        ///MouseMode
        ///</summary>              
        public MouseMode BeforeMouseMode;

        ///<summary>
        ///애니메이션 시뮬 시간
        ///</summary>
        public DateTime dtAnimation;

        ///<summary>
        ///애니메이션 시간길이
        ///</summary>
        public float m_fSimulationTime;

        ///<summary>
        ///Dictionary Marker
        ///</summary>              
        public Dictionary<int, Marker> dicMarker;

        ///<summary>
        ///Dictionary CameraItem
        ///</summary>              
        public Dictionary<int, CameraItem> dicCameraItem;

        ///<summary>
        ///Dictionary KeyItem
        ///</summary>              
        public Dictionary<int, KeyItem> dicKeyItem;

        ///<summary>
        ///Color MarkerBackgroundColor
        ///</summary>              
        public Color MarkerBackgroundColor;

        ///<summary>
        ///Color MarkerBackgroundLineColor
        ///</summary>              
        public Color MarkerBackgroundLineColor;

        ///<summary>
        ///Color MarkerTextColor
        ///</summary>              
        public Color MarkerTextColor;

        ///<summary>
        ///Brush MarkerSelectTextBrush
        ///</summary>              
        public Brush MarkerSelectTextBrush;

        ///<summary>
        ///Brush MarkerTextBrush
        ///</summary>              
        public Brush MarkerTextBrush;

        ///<summary>
        ///Color MarkerSelectPolygonColor
        ///</summary>              
        public Color MarkerSelectPolygonColor;

        ///<summary>
        ///Color MarkerPolygonColor
        ///</summary>              
        public Color MarkerPolygonColor;

        ///<summary>
        ///Color MarkerMoveIndexColor
        ///</summary>              
        public Color MarkerMoveIndexColor;

        ///<summary>
        ///Color TimeItemBackgroundLineColor
        ///</summary>              
        public Color TimeItemBackgroundLineColor;

        ///<summary>
        ///Color SelectKeyItemColor
        ///</summary>              
        public Color SelectKeyItemColor;

        ///<summary>
        ///Color KeyItemMoveIndexColor
        ///</summary>              
        public Color KeyItemMoveIndexColor;

        ///<summary>
        ///Color CameraItemMoveIndexColor
        ///</summary>              
        public Color CameraItemMoveIndexColor;

        ///<summary>
        ///SelectBox
        ///</summary>              
        public Frame SelectBox;

        ///<summary>
        ///Color SelectBoxColor
        ///</summary>              
        public Color SelectBoxColor;

        ///<summary>
        ///Color SelectBoxLineColor
        ///</summary>              
        public Color SelectBoxLineColor;

        ///<summary>
        ///Color SelectBoxPolygonLineColor
        ///</summary>              
        public Color SelectBoxPolygonLineColor;

        ///<summary>
        ///Color SelectBoxPolygonFillColor
        ///</summary>              
        public Color SelectBoxPolygonFillColor;

        ///<summary>
        ///KeyItem
        ///</summary>              
        public KeyItem SelectKeyItem;

        ///<summary>
        ///CameraItem
        ///</summary>              
        public CameraItem SelectCameraItem;

        ///<summary>
        ///Color TimeScalerBackgroundColor
        ///</summary>              
        public Color TimeScalerBackgroundColor;

        ///<summary>
        ///Color TimeScalerBackgroundLineColor
        ///</summary>              
        public Color TimeScalerBackgroundLineColor;

        ///<summary>
        ///Color TimeScalerKeyRangeBackgroundColor
        ///</summary>              
        public Color TimeScalerKeyRangeBackgroundColor;

        ///<summary>
        ///Color TimeScalerTextColor
        ///</summary>              
        public Color TimeScalerTextColor;

        ///<summary>
        ///Color IndexColor
        ///</summary>              
        public Color IndexColor;

        ///<summary>
        ///SelectBox Copy
        ///</summary>              
        public Frame CopyBox;

        /// <summary>
        /// IDs of the camera keys captured by CopyKey. IsPaste, PasteKey and InsertKey find the
        /// copied items again by these IDs, so an item deleted after copying drops out of the copy.
        /// </summary>
        public List<int> listCopyCameraID;

        /// <summary>
        /// IDs of the model keys captured by CopyKey, used the same way as listCopyCameraID.
        /// </summary>
        public List<int> listCopyKeyID;

        /// <summary>
        /// Preview copies of the model keys dragged as a group. SetMoveItemBoxSelect builds them
        /// and keeps each stored frame in IndexTmp, SetMoveItemSelectBoxIndex shifts them,
        /// RenderKeyItem draws them, and EditMoveItem commits them to dicKeyItem and the core.
        /// </summary>
        public List<KeyItem> listMoveKeyItem;

        /// <summary>
        /// Camera counterpart of listMoveKeyItem, built, shifted, drawn and committed by the same
        /// methods.
        /// </summary>
        public List<CameraItem> listMoveCameraItem;

        public bool bDrag;

        /// <summary>
        /// Playback worker created by InitAnimation around the Animation loop; InitAnimation does
        /// not start it.
        /// </summary>
        public Thread trAnimation;

        /// <summary>
        /// Animation keeps looping while this is true, so clearing it ends playback after the
        /// current 50 ms step.
        /// </summary>
        public bool IsThreadStart;

        /// <summary>
        /// Orders markers by ascending frame Index so RenderMarker draws them from left to right.
        /// Where labels overlap, a later marker's background box paints over the earlier label.
        /// </summary>
        public class MarkerComparer : IComparer<Marker>
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public int Compare(Marker x, Marker y)
            {
                // Int32.CompareTo returns a negative, zero or positive value. Markers with equal
                // Index compare as equal, and List.Sort does not keep their original order.
                return x.Index.CompareTo(y.Index);
            }
        }

        ///<summary>
        ///Render Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Render(Graphics g, int nWidth, int nHeight, int nTopPos)
        {
            // The parameter g is the target surface and hides the field g, which the Render*
            // helpers reassign to a Graphics over the bitmap. The final DrawImage therefore paints
            // onto the caller's surface, not into the buffer.
            m_ViewWidth = nWidth;
            m_ViewTopPos = nTopPos;
            // The scale must be fitted to the current width before any x position is computed,
            // because GetXPosition and GetIndexWidth read timeScaler.Scale.
            timeScaler.SetScale(m_ViewWidth);
            // InitBuffer sets m_ViewHeight to nHeight and allocates a new bitmap only when the
            // size changed. RenderMarker then replaces m_ViewHeight with the sum of the three band
            // heights, which is 25 + 20 + 38 = 83 with the constructor and Init values.
            InitBuffer(m_ViewWidth, nHeight);

            // RenderMarker must run first because it clears the whole bitmap. It also sets
            // m_ViewHeight and the band cursor (m_ViewCurrentStartHeight and
            // m_ViewCurrentEndHeight), which RenderTimeScaler and RenderTimeItme then move down in
            // turn.
            RenderMarker();
            RenderTimeScaler();
            RenderTimeItme();
            // The current-frame highlight and the drag guides come last so they paint over the
            // items. Each starts at the bottom of the marker band and runs down through the scale
            // and key bands.
            RenderIndex();
            RenderMarkerMoveIndex();
            RenderKeyItemMoveIndex();
            RenderCameraItemMoveIndex();

            // The composed bitmap is drawn at nTopPos with the width and height just rendered;
            // Refresh repeats this step without rendering again.
            g.DrawImage(backTimeScalerBuffer, 0, m_ViewTopPos, m_ViewWidth, nHeight);
        }//end void Render()

        ///<summary>
        ///Refresh Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Refresh(Graphics g)
        {
            // This redraws the last composed buffer onto the target without re-rendering. It uses
            // the m_ViewHeight set by RenderMarker.
            g.DrawImage(backTimeScalerBuffer, 0, m_ViewTopPos, m_ViewWidth, m_ViewHeight);
        }//end void Refresh()

        ///<summary>
        ///Release Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Release()
        {
            // Only local state is cleared, and the core's keys are left in place. Setting
            // trAnimation to null drops the reference; the Animation loop itself is governed by
            // IsThreadStart.
            trAnimation = null;
            dicMarker.Clear();
            dicKeyItem.Clear();
            dicCameraItem.Clear();
            SelectBox = null;
            // Besides emptying both copied-ID lists, ClearCopyKey sets CopyBox to null, so nothing
            // remains to paste after a release.
            ClearCopyKey();
        }//end void Release()

        ///<summary>
        ///MarkerRender Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RenderMarker()
        {
            // Total height of the three bands. It reads timeScaler.Height, while the scale band is
            // laid out with m_TimeScalerHeight; Init sets both to 20, so they agree.
            m_ViewHeight = m_ViewMarkerHeight + timeScaler.Height + m_TimeItemHeight;
            //시간마커 높이 위치
            m_ViewCurrentStartHeight = 0;
            // The marker band spans y 0 to m_ViewMarkerHeight, which is 0 to 25 with the
            // constructor value.
            m_ViewCurrentEndHeight = m_ViewCurrentStartHeight + m_ViewMarkerHeight;

            //시간마커 백그라운드
            g = Graphics.FromImage(backTimeScalerBuffer);
            // Clearing the whole bitmap with the marker background erases the previous render, and
            // every later band draws over this.
            g.Clear(MarkerBackgroundColor);
            SolidBrush s = new SolidBrush(MarkerBackgroundColor);
            // The fill and the outline stop one and two pixels short of the band height, and the
            // outline stops one pixel short of the width, so the outline's right and bottom edges
            // stay inside the bitmap and the band.
            g.FillRectangle(s, 0, m_ViewCurrentStartHeight, m_ViewWidth, m_ViewMarkerHeight - 1);
            g.DrawRectangle(new Pen(MarkerBackgroundLineColor),
                0, m_ViewCurrentStartHeight,
                m_ViewWidth-1, m_ViewMarkerHeight-2);

            //시간마커 기본설정
            Pen markerPen = new Pen(MarkerTextColor);
            float fx = 0f, fy = 0f;
            // Labels use a 7-point font whose family name comes from base64Tool.Decode. A new Font
            // and new pens and brushes are created on every render.
            Font font = new Font(base64Tool.Decode("USQg"), 7, FontStyle.Regular);

            //시간마커 순서 정렬
            List<Marker> markers = new List<Marker>();
            // Markers are copied into a list and sorted so the drawing order follows frame index
            // rather than dictionary order.
            foreach (KeyValuePair<int, Marker> m in dicMarker)
                markers.Add(m.Value);
            markers.Sort(new MarkerComparer());

            //시간마커 드로잉
            for (int i = 0; i < markers.Count; i++)
            {
                // Markers before the revised view start or after the view end are skipped. A
                // skipped marker keeps the hit rectangles from the last render that drew it.
                if (markers[i].StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    continue;
                if (markers[i].StartTime > timeScaler.ViewEndTime)
                    continue;

                // fx is the centre of the marker's frame: the frame's left x plus half a frame
                // width. For example, a frame whose left edge is at 120 px with 10 px frames gives
                // fx = 125.
                fx = GetXPosition(markers[i].StartTime.Ticks) + GetIndexWidth() / 2;
                SizeF sizef = new SizeF();
                string title = markers[i].Title;
                sizef = g.MeasureString(title, font);
                // The label starts 7 px right of the centre, which puts it to the right of the
                // triangle that spans fx - 5 to fx + 5.
                float xpos = fx + 7;

                // The background box starts 5 px left of the centre, is as wide as the measured
                // text, and runs from y 1 to band height - 2. It paints out whatever lies under
                // the label.
                g.FillRectangle(s, fx - 5, 1f, sizef.Width, m_ViewMarkerHeight - 3);

                fy = m_ViewCurrentStartHeight + 4;
                // A selected marker's label uses MarkerSelectTextBrush (gray by default) and all
                // others use MarkerTextBrush (black by default).
                if (markers[i].IsSelect)
                    g.DrawString(title, font, MarkerSelectTextBrush, xpos, fy);
                else
                    g.DrawString(title, font, MarkerTextBrush, xpos, fy);

                //마우스 이벤트 검색을 위한 좌표 리스트화
                float _height = (m_ViewMarkerHeight - 2);
                // This string rectangle is what ContainsMarkerString tests. It starts at y 4 and
                // is band height - 2 tall, which is 23 px by default.
                markers[i].SetStringRect(xpos, fy, sizef.Width, _height);

                //세모 그리기
                markerPen = new Pen(MarkerPolygonColor);
                // The triangle points down. Its base lies at band bottom - 18 and its tip at band
                // bottom - 8, which is y 7 to 17 in the 25 px band, and it is 10 px wide and
                // centred on fx.
                PointF[] optr = new PointF[3];
                optr[0] = new PointF(fx - 5, m_ViewCurrentEndHeight - 18);
                optr[1] = new PointF(fx + 5, m_ViewCurrentEndHeight - 18);
                optr[2] = new PointF(fx, m_ViewCurrentEndHeight - 8);

                // The selected marker gets its outline in MarkerSelectPolygonColor, and the others
                // keep MarkerPolygonColor.
                if (markers[i].IsSelect)
                {
                    markerPen = new Pen(MarkerSelectPolygonColor);
                    g.DrawPolygon(markerPen, optr);
                }
                else
                {
                    g.DrawPolygon(markerPen, optr);
                }

                //마우스 이벤트 검색을 위한 좌표 생성
                markers[i].SetTriangleRect(fx - 5, m_ViewCurrentEndHeight - 18, 10, 10);
            }

            //선택된 시간 마커
            if (SelectMarker != null)
            {
                // SelectMarker is a separate preview copy (see SetMarkerSelect), drawn again on
                // top so a dragged marker shows at its preview frame. Returning here skips nothing
                // else, because this block is the method's last step.
                if (SelectMarker.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    return;
                if (SelectMarker.StartTime > timeScaler.ViewEndTime)
                    return;

                fx = GetXPosition(SelectMarker.StartTime.Ticks) + GetIndexWidth() / 2;
                SizeF sizef = new SizeF();
                string title = SelectMarker.Title;
                sizef = g.MeasureString(title, font);
                float xpos = fx + 7;

                g.FillRectangle(s, fx - 5, 1f, sizef.Width, m_ViewMarkerHeight - 3);

                fy = m_ViewCurrentStartHeight + 4;

                // The preview always uses the normal text brush and MarkerPolygonColor, never the
                // selected styles.
                g.DrawString(title, font, MarkerTextBrush, xpos, fy);

                //마우스 이벤트 검색을 위한 좌표 리스트화
                float _height = (m_ViewMarkerHeight - 2);
                // The preview's rectangles are stored on SelectMarker, not on the stored marker,
                // so the stored marker keeps its hit areas at its old frame until the move is
                // committed.
                SelectMarker.SetStringRect(xpos, fy, sizef.Width, _height);

                //세모 그리기
                markerPen = new Pen(MarkerPolygonColor);
                PointF[] optr = new PointF[3];
                optr[0] = new PointF(fx - 5, m_ViewCurrentEndHeight - 18);
                optr[1] = new PointF(fx + 5, m_ViewCurrentEndHeight - 18);
                optr[2] = new PointF(fx, m_ViewCurrentEndHeight - 8);
                g.DrawPolygon(markerPen, optr);

                //마우스 이벤트 검색을 위한 좌표 생성
                SelectMarker.SetTriangleRect(fx - 5, m_ViewCurrentEndHeight - 18, 10, 10);
            }
        }//end void RenderMarker()

        ///<summary>
        ///MarkerMoveIndex Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RenderMarkerMoveIndex()
        {
            // Drag guide for a marker: a 2 px bar at the preview's frame centre, filled with
            // MarkerMoveIndexColor at alpha 80. It starts at the bottom of the marker band and is
            // m_ViewHeight tall.
            if (SelectMarker != null)
            {
                if (SelectMarker.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    return;
                if (SelectMarker.StartTime > timeScaler.ViewEndTime)
                    return;

                float fx = GetXPosition(SelectMarker.StartTime.Ticks) + GetIndexWidth() / 2;
                // Each Render* helper creates a new Graphics over the bitmap in the field g before
                // drawing, so none of them depends on the previous helper's Graphics.
                g = Graphics.FromImage(backTimeScalerBuffer);
                SolidBrush indexBrush = new SolidBrush(MarkerMoveIndexColor);
                indexBrush.Color = Color.FromArgb(80, MarkerMoveIndexColor);
                // The bar starts at fx - 1 and is 2 px wide, which centres it on fx.
                g.FillRectangle(indexBrush, fx - 1, m_ViewMarkerHeight, 2, m_ViewHeight);
            }
        }//end void RenderMarkerMoveIndex()

        ///<summary>
        ///AddMarker Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddMarker(String title)
        {
            // MarkerIndex is set beforehand by SetMarkerIndexByPoint or SetMarkerIndex. Only one
            // marker is kept per frame, so a second add on the same frame does nothing.
            if (dicMarker.ContainsKey(timeScaler.MarkerIndex))
                return;

            Marker marker = new Marker();
            marker.Index = timeScaler.MarkerIndex;
            // The start time snaps to the frame's first tick. For example, index 12 with
            // 100,000-tick frames gives tick 1,200,000.
            marker.StartTime = new DateTime(GetIndexStartTick(marker.Index));
            marker.Title = title;
            // The core creates its marker key at the frame's time in seconds and returns the ID
            // that later moves and deletes use.
            marker.ID = IVIZZARD.CreateMakerAniKey(eXmockup, GetCoreTime(marker.StartTime.Ticks), marker.Title);
            dicMarker.Add(marker.Index, marker);
        }//end void AddMarker()

        ///<summary>
        ///EditMarker Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EditMarker(String title)
        {
            // Only the local title changes; no core call is made.
            if (dicMarker.ContainsKey(timeScaler.MarkerIndex))
                dicMarker[timeScaler.MarkerIndex].Title = title;
        }//end void EditMarker()

        ///<summary>
        ///ContainsMarker Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ContainsMarker(Point pos)
        {
            // Only the marker stored under the frame index at this x is tested. A marker's
            // triangle is therefore found only when the pointer's frame matches the key the marker
            // is stored under.
            int nIndex = GetIndex(pos.X);

            // All four comparisons are strict, so a point exactly on the triangle box's edge is a
            // miss.
            if (dicMarker.ContainsKey(nIndex))
                if (pos.X > dicMarker[nIndex].rectTriangle.Left)
                    if (pos.X < dicMarker[nIndex].rectTriangle.Right)
                        if (pos.Y > dicMarker[nIndex].rectTriangle.Top)
                            if (pos.Y < dicMarker[nIndex].rectTriangle.Bottom)
                                return true;

            return false;
        }//end bool ContainsMarker()

        ///<summary>
        ///ContainsMarkerString Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ContainsMarkerString(Point pos, ref int nIndex)
        {
            // Only x is tested and y is ignored, so any point in a label's column is a hit. The
            // first match in dictionary enumeration order wins.
            foreach (KeyValuePair<int, Marker> marker in dicMarker)
            {
                if (pos.X > marker.Value.rectString.Left)
                {
                    if (pos.X < marker.Value.rectString.Right)
                    {
                        nIndex = marker.Value.Index;
                        return true;
                    }
                }
            }

            // A miss sets the index to -1 as well as returning false.
            nIndex = -1;
            return false;
        }//end bool ContainsMarkerString()

        ///<summary>
        ///ContainsMarkerString Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ContainsMarkerString(Point pos)
        {
            // Same x-only test as the overload above, without reporting which marker was hit.
            foreach (KeyValuePair<int, Marker> marker in dicMarker)
            {
                if (pos.X > marker.Value.rectString.Left)
                {
                    if (pos.X < marker.Value.rectString.Right)
                    {
                        return true;
                    }
                }
            }
            return false;
        }//end bool ContainsMarkerString()

        ///<summary>
        ///EditMarker Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EditMarker(int nIndex)
        {
            // Any exception from the lookups, the core move or the dictionary is swallowed, and
            // the method returns quietly.
            try
            {
                // The marker is re-keyed in the dictionary under its new index. If another marker
                // already holds that index, the marker stays where it was.
                if (dicMarker.ContainsKey(timeScaler.MarkerSelectIndex) && !dicMarker.ContainsKey(nIndex))
                {
                    // The source is the marker picked by SetMarkerSelect through
                    // MarkerSelectIndex. Passing that same index as nIndex finds it already
                    // present, so nothing changes.
                    Marker marker = dicMarker[timeScaler.MarkerSelectIndex];
                    marker.Index = nIndex;
                    marker.StartTime = new DateTime(GetIndexStartTick(marker.Index));
                    // The core key follows the marker to the new frame's time in seconds.
                    IVIZZARD.MoveAniKey(eXmockup, marker.ID, GetCoreTime(marker.StartTime.Ticks));
                    // The same Marker object is taken out from under its old key and stored under
                    // the new one; no copy is made.
                    dicMarker.Remove(timeScaler.MarkerSelectIndex);
                    dicMarker.Add(marker.Index, marker);
                }
            }
            catch (Exception) { }
        }//end void EditMarker()

        ///<summary>
        ///DeleteAllMarker Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteAllMarker()
        {
            // Each core key is deleted before the dictionary is cleared. The loop only reads the
            // dictionary, which enumeration requires.
            foreach (KeyValuePair<int, Marker> marker in dicMarker)
            {
                IVIZZARD.DeleteAniKey(eXmockup, marker.Value.ID);
            }
            dicMarker.Clear();
        }//end void DeleteAllMarker()

        ///<summary>
        ///DeleteMarker Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteMarker()
        {
            // MarkerIndex must name a stored marker; otherwise the indexer throws
            // KeyNotFoundException before the core is touched.
            IVIZZARD.DeleteAniKey(eXmockup, dicMarker[timeScaler.MarkerIndex].ID);
            dicMarker.Remove(timeScaler.MarkerIndex);
        }//end void DeleteMarker()

        ///<summary>
        ///SetMarkerIndex Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMarkerIndexByPoint(int xPos)
        {
            // Converts a pixel x in the view to its frame index. For example, x 50 at Scale 0.0001
            // px per tick from view start 0 gives tick 500,000, which is index 5 when
            // IndexDefaultTick is 100,000.
            timeScaler.MarkerIndex = GetIndex(xPos);
        }//end void SetMarkerIndexByPoint()

        ///<summary>
        ///SetMarkerIndex Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMarkerIndex(int nIndex)
        {
            timeScaler.MarkerIndex = nIndex;
        }//end void SetMarkerIndex()

        ///<summary>
        ///SetMarkerSelectIndex Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMarkerSelectIndex(int nIndex)
        {
            // Negative indices are ignored. For any other index SelectMarker must already exist,
            // and SetMarkerSelect creates it.
            if (nIndex < 0)
                return;

            // Only the preview copy moves here; the stored marker and its core key stay put until
            // EditMarker(int) commits the move.
            SelectMarker.Index = nIndex;
            SelectMarker.StartTime = new DateTime(GetIndexStartTick(nIndex));
        }//end void SetMarkerSelectIndex()

        ///<summary>
        ///SetMarkerSelect Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMarkerSelect(int nIndex)
        {
            foreach (KeyValuePair<int, Marker> marker in dicMarker)
            {
                // One pass sets the flag on markers whose Index matches and clears every other
                // flag. When nothing matches, all flags are cleared but SelectMarker and
                // MarkerSelectIndex keep their previous values.
                if (marker.Value.Index == nIndex)
                {
                    timeScaler.MarkerSelectIndex = nIndex;
                    marker.Value.IsSelect = true;
                    // SelectMarker is one Marker reused across selections. Copying the fields into
                    // it keeps the preview separate from the stored marker, so dragging the
                    // preview leaves the stored one unchanged.
                    if (SelectMarker == null)
                        SelectMarker = new Marker();
                    SelectMarker.Index = marker.Value.Index;
                    SelectMarker.Title = marker.Value.Title;
                    SelectMarker.StartTime = marker.Value.StartTime;
                }
                else
                {
                    marker.Value.IsSelect = false;
                }
            }
        }//end void SetMarkerSelect()                
        ///<summary>
        ///SetMarkerUnSelect Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMarkerUnSelect()
        {
            // Clears every flag and drops the preview, so RenderMarker and RenderMarkerMoveIndex
            // stop drawing it.
            foreach (KeyValuePair<int, Marker> marker in dicMarker)
            {
                marker.Value.IsSelect = false;
            }
            SelectMarker = null;
        }//end void SetMarkerUnSelect()

        ///<summary>
        ///TimeItemRender Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RenderTimeItme()
        {
            // The key band starts where the scale band ended and is m_TimeItemHeight tall: y 45 to
            // 83 with the default heights.
            m_ViewCurrentStartHeight = m_ViewCurrentEndHeight;
            m_ViewCurrentEndHeight += m_TimeItemHeight;

            // Drawing order is grid, model keys, camera keys, then the selection box over them.
            // RenderCopyBox draws nothing and only recomputes CopyBox.Rect.
            RenderBackground();
            RenderKeyItem();
            RenderCameraKeyItem();
            RenderSelectBox();
            RenderCopyBox();
        }//end void RenderTimeItme()

        ///<summary>
        ///RenderBackground Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RenderBackground()
        {
            g = Graphics.FromImage(backTimeScalerBuffer);
            // fx starts at 0 so the first loop pass fetches the x of the view start, which
            // GetXPosition returns as exactly 0.
            float fx = 0;
            //백그라운드 그리기            
            Pen itemPen = new Pen(TimeItemBackgroundLineColor);
            DateTime viewStart = timeScaler.ViewStartTime;
            List<DateTime> st = timeScaler.GetStringList();

            // Vertical frame lines come from one of two sources. Outside ratio mode, or in ratio
            // mode above the 2.69E-05 scale threshold, they are stepped by GetReviseIndexWidth
            // from the view start. In ratio mode at or below the threshold, one line is drawn per
            // label time from GetStringList.
            if (timeScaler.ViewRatio == true)
            {
                if (timeScaler.Scale > 2.69E-05)
                {
                    while (fx < m_ViewWidth)
                    {
                        if (fx == 0)
                            fx = GetXPosition(viewStart.Ticks);

                        //Frame line
                        g.DrawLine(itemPen, new PointF(fx, m_ViewCurrentStartHeight), new PointF(fx, m_ViewCurrentEndHeight));
                        // Each pass moves one revised frame width to the right until the line
                        // would fall past the view width.
                        fx += timeScaler.GetReviseIndexWidth();
                    }
                }
                else
                {

                    // At small scales frame lines would crowd together, so lines are drawn only at
                    // the scale's label times.
                    for (int i = 0; i < st.Count; i++)
                    {
                        fx = GetXPosition(st[i].Ticks);

                        //Frame line
                        g.DrawLine(itemPen, new PointF(fx, m_ViewCurrentStartHeight), new PointF(fx, m_ViewCurrentEndHeight));
                    }

                }
            }
            else
            {
                while (fx < m_ViewWidth)
                {
                    if (fx == 0)
                        fx = GetXPosition(viewStart.Ticks);

                    //Frame line
                    g.DrawLine(itemPen, new PointF(fx, m_ViewCurrentStartHeight), new PointF(fx, m_ViewCurrentEndHeight));
                    fx += timeScaler.GetReviseIndexWidth();
                }
            }
            // Three horizontal lines at the band's top, middle and bottom split it into two rows.
            // With the band at 45 and 38 px tall they fall at 45, 64 and 83; model keys use the
            // upper row and cameras the lower one.
            int size = m_ViewCurrentStartHeight;
            for (int i = 0; i < 3; i++)
            {
                //Time line
                g.DrawLine(itemPen, new PointF(0, size), new PointF(m_ViewWidth, size));
                size += m_TimeItemHeight / 2;
            }
        }//end void RenderBackground()

        ///<summary>
        ///RenderCameraKeyItem Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RenderCameraKeyItem()
        {
            g = Graphics.FromImage(backTimeScalerBuffer);
            Pen pen;
            pen = new Pen(Color.FromArgb(235, 0, 0));

            // The camera icon is loaded from resources and made transparent on each render. Its
            // pixel width sets the drawn width of every camera icon.
            Image newImage = Resources.Camera;
            ((Bitmap)newImage).MakeTransparent();

            foreach (KeyValuePair<int, CameraItem> key in dicCameraItem)
            {
                if (key.Value.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    continue;
                if (key.Value.StartTime > timeScaler.ViewEndTime)
                    continue;

                // The icon's x starts 1 px inside the frame's left edge.
                float xpos = GetXPosition(key.Value.StartTime.Ticks) + 1;
                // Lower row: the height is half the band minus 2 (19 - 2 = 17 with integer
                // division), and y is band start + 3 + 17, which is 65 with the band at 45.
                float height = m_TimeItemHeight / 2 - 2;
                float magam = m_ViewCurrentStartHeight + 3;

                float imageWidth = (GetIndexWidth() - 2);
                // Despite its name, imageHeight holds the icon's pixel width and is used as the
                // drawn icon width.
                float imageHeight = newImage.Size.Width;
                // rect covers the frame minus 2 px, and the select-box tests and CopyKey use it.
                // rectImage, set just below, is the drawn icon, and the pointer hit tests use it.
                key.Value.SetRect(xpos, (magam + height), imageWidth, height);
                // In frames wider than the icon, the icon is centred. For example, a 30 px frame
                // gives imageWidth 28, and a 16 px icon then shifts right by (28 - 16) / 2 = 6.
                if((imageWidth > imageHeight) == true)
                {
                    xpos = xpos + ((imageWidth - imageHeight) / 2);
                }
                key.Value.SetImageRect(xpos, (magam + height), imageHeight, height);

                //카메라                
                g.DrawImage(newImage, new RectangleF(xpos, (magam + height), imageHeight, height));
            }

            // The selected camera's preview is drawn again on top at its preview frame.
            if (SelectCameraItem != null)
            {
                if (SelectCameraItem.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    return;
                if (SelectCameraItem.StartTime > timeScaler.ViewEndTime)
                    return;

                float xpos = GetXPosition(SelectCameraItem.StartTime.Ticks) + 1;
                float height = m_TimeItemHeight / 2 - 2;
                float magam = m_ViewCurrentStartHeight + 3;

                float imageWidth = (GetIndexWidth() - 2);
                float imageHeight = newImage.Size.Width;
                if ((imageWidth > imageHeight) == true)
                {
                    xpos = xpos + ((imageWidth - imageHeight) / 2);
                }
                
                // For the preview, SetRect receives the icon-sized rectangle rather than the
                // full-frame one, and no image rectangle is stored.
                SelectCameraItem.SetRect(xpos, (magam + height), imageHeight, height);

                //카메라
                g.DrawImage(newImage, new RectangleF(xpos, (magam + height), imageHeight, height));
            }

            // Group-drag previews from SetMoveItemBoxSelect are drawn at their shifted frames over
            // the stored items.
            for (int i = 0; i < listMoveCameraItem.Count; i++)
            {
                CameraItem key = listMoveCameraItem[i];
                if (key.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    continue;
                if (key.StartTime > timeScaler.ViewEndTime)
                    continue;

                float xpos = GetXPosition(key.StartTime.Ticks) + 1;
                float height = m_TimeItemHeight / 2 - 2;
                float magam = m_ViewCurrentStartHeight + 3;

                float imageWidth = (GetIndexWidth() - 2);
                float imageHeight = newImage.Size.Width;
                if ((imageWidth > imageHeight) == true)
                {
                    xpos = xpos + ((imageWidth - imageHeight) / 2);
                }

                key.SetRect(xpos, (magam + height), imageHeight, height);

                //카메라
                g.DrawImage(newImage, new RectangleF(xpos, (magam + height), imageHeight, height));
            }
        }//end void RenderCameraKeyItem()

        ///<summary>
        ///RenderKeyItem Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RenderKeyItem()
        {
            g = Graphics.FromImage(backTimeScalerBuffer);
            SolidBrush brush = null;
            Pen pen;

            // Stored keys in view are drawn first, then the single-key preview, then the
            // group-drag previews, so previews paint over stored items.
            foreach (KeyValuePair<int, KeyItem> key in dicKeyItem)
            {
                if (key.Value.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    continue;
                if (key.Value.StartTime > timeScaler.ViewEndTime)
                    continue;

                // Upper row: x starts 1 px inside the frame and y is 1 px below the band top (46
                // by default). The height is 17 px, so the key ends at 63, above the middle line
                // at 64.
                float fx = GetXPosition(key.Value.StartTime.Ticks)+1;
                float height=m_TimeItemHeight / 2 - 2;
                float magam = m_ViewCurrentStartHeight + 1;
                
                float width = (GetIndexWidth()-2);
                // A key stays at least 3 px wide when zoomed out, so a frame narrower than 5 px
                // still shows it. The hit rectangle uses the same widened width.
                if (width < 3)
                    width = 3;

                // This rect is the hit area for ContainsKeyItem and GetKeyItemIndex and for every
                // select-box containment test.
                key.Value.SetRect(fx, magam, width, height);                                    

                // The fill uses the colour at alpha 80 and the outline uses it opaque. A selected
                // key uses SelectKeyItemColor; any other key uses its own ItemColor.
                if (key.Value.IsSelect)
                {
                    brush = new SolidBrush(SelectKeyItemColor);
                    brush.Color = Color.FromArgb(80, SelectKeyItemColor);
                    g.FillRectangle(brush, fx, magam, width, height);
                    pen = new Pen(SelectKeyItemColor);
                    g.DrawRectangle(pen, fx, magam, width, height);
                }
                else
                {
                    brush = new SolidBrush(key.Value.ItemColor);
                    brush.Color = Color.FromArgb(80, key.Value.ItemColor);
                    g.FillRectangle(brush, fx, magam, width, height);
                    pen = new Pen(key.Value.ItemColor);
                    g.DrawRectangle(pen, fx, magam, width, height);
                }                
               
            }

            // The single-key preview is drawn in its own ItemColor, and its rect is stored on the
            // preview object only.
            if (SelectKeyItem != null)
            {
                if (SelectKeyItem.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    return;
                if (SelectKeyItem.StartTime > timeScaler.ViewEndTime)
                    return;

                float fx = GetXPosition(SelectKeyItem.StartTime.Ticks) + 1;
                float height = m_TimeItemHeight / 2 - 2;
                float magam = m_ViewCurrentStartHeight + 1;

                float width = (GetIndexWidth() - 2);
                if (width < 3)
                    width = 3;

                SelectKeyItem.SetRect(fx, magam, width, height);

                brush = new SolidBrush(SelectKeyItem.ItemColor);
                brush.Color = Color.FromArgb(80, SelectKeyItem.ItemColor);
                g.FillRectangle(brush, fx, magam, width, height);
                pen = new Pen(SelectKeyItem.ItemColor);
                g.DrawRectangle(pen, fx, magam, width, height);
            }

            for (int i = 0; i < listMoveKeyItem.Count; i++)
            {
                KeyItem key = listMoveKeyItem[i];

                if (key.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    continue;
                if (key.StartTime > timeScaler.ViewEndTime)
                    continue;

                float fx = GetXPosition(key.StartTime.Ticks) + 1;
                float height = m_TimeItemHeight / 2 - 2;
                float magam = m_ViewCurrentStartHeight + 1;

                float width = (GetIndexWidth() - 2);
                if (width < 3)
                    width = 3;

                key.SetRect(fx, magam, width, height);

                // Selected group previews fill in SelectKeyItemColor with a gray outline, and the
                // others use their own colour.
                if (key.IsSelect)
                {
                    brush = new SolidBrush(SelectKeyItemColor);
                    brush.Color = Color.FromArgb(80, SelectKeyItemColor);
                    g.FillRectangle(brush, fx, magam, width, height);
                    pen = new Pen(Color.Gray);
                    g.DrawRectangle(pen, fx, magam, width, height);
                }
                else
                {
                    brush = new SolidBrush(key.ItemColor);
                    brush.Color = Color.FromArgb(80, key.ItemColor);
                    g.FillRectangle(brush, fx, magam, width, height);
                    pen = new Pen(key.ItemColor);
                    g.DrawRectangle(pen, fx, magam, width, height);
                }
            }            
        }//end void RenderKeyItem()

        ///<summary>
        ///RenderKeyItemMoveIndex Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RenderKeyItemMoveIndex()
        {
            // Drag guide for a single key: a 2 px bar at the preview's frame centre in
            // KeyItemMoveIndexColor at alpha 80.
            if (SelectKeyItem != null)
            {
                if (SelectKeyItem.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    return;
                if (SelectKeyItem.StartTime > timeScaler.ViewEndTime)
                    return;

                float fx = GetXPosition(SelectKeyItem.StartTime.Ticks) + GetIndexWidth() / 2;
                g = Graphics.FromImage(backTimeScalerBuffer);
                SolidBrush indexBrush = new SolidBrush(KeyItemMoveIndexColor);
                indexBrush.Color = Color.FromArgb(80, KeyItemMoveIndexColor);
                g.FillRectangle(indexBrush, fx - 1, m_ViewMarkerHeight, 2, m_ViewHeight);
            }
        }//end void RenderKeyMoveIndex()

        ///<summary>
        ///RenderCameraItemMoveIndex Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RenderCameraItemMoveIndex()
        {
            // Drag guide for a single camera: a 2 px bar at the preview's frame centre in
            // CameraItemMoveIndexColor at alpha 80.
            if (SelectCameraItem != null)
            {
                if (SelectCameraItem.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    return;
                if (SelectCameraItem.StartTime > timeScaler.ViewEndTime)
                    return;

                float fx = GetXPosition(SelectCameraItem.StartTime.Ticks) + GetIndexWidth() / 2;
                g = Graphics.FromImage(backTimeScalerBuffer);
                SolidBrush indexBrush = new SolidBrush(CameraItemMoveIndexColor);
                indexBrush.Color = Color.FromArgb(80, CameraItemMoveIndexColor);
                g.FillRectangle(indexBrush, fx - 1, m_ViewMarkerHeight, 2, m_ViewHeight);
            }
        }//end void RenderCameraItemMoveIndex()

        ///<summary>
        ///RenderSelectBox Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RenderSelectBox()
        {
            // Without an active selection nothing is drawn and no rectangle is stored.
            if (SelectBox == null)
                return;
            g = Graphics.FromImage(backTimeScalerBuffer);
            long start = SelectBox.StartTime.Ticks;
            long end = SelectBox.EndTime.Ticks;
            float fx = 0, width = 0,fy=0,height=m_TimeItemHeight/2;

            int nIndex = GetIndex(Convert.ToInt32(GetXPosition(timeScaler.ViewStartTime.Ticks)));

            // Horizontally the box always covers whole frames from the lower index to the higher
            // one, whichever way the drag went; the times decide the direction. For example,
            // indices 6 back to 3 with 10 px frames from view start 0 give x 30 and width 60 + 10
            // - 30 = 40.
            if (start > end)
            {
                fx = GetXPosition(GetIndexStartTick(SelectBox.EndIndex));
                width = GetXPosition(GetIndexStartTick(SelectBox.StartIndex)) + GetIndexWidth() - fx;
            }
            else
            {
                fx = GetXPosition(GetIndexStartTick(SelectBox.StartIndex));
                width = GetXPosition(GetIndexStartTick(SelectBox.EndIndex)) + GetIndexWidth() - fx;
            }

            // Vertically the box snaps to half-band rows of h = 19 px by default, taking its top
            // from whichever of the two points is higher.
            if (SelectBox.StartPoint.Y > SelectBox.EndPoint.Y)
            {
                // Relative to the band start, a top above start + h selects the first row and one
                // above start + 2h selects the second. Anything lower gives fy = 2h, which the
                // clamps below reduce to zero height.
                if (SelectBox.EndPoint.Y < height + m_ViewCurrentStartHeight)
                {
                    fy = 0;
                }
                else if (SelectBox.EndPoint.Y < height * 2 + m_ViewCurrentStartHeight)
                {
                    fy = height;
                }
                else 
                {
                    fy = height * 2;
                }

                // The number of rows comes from the drag distance: under h gives one row, under 2h
                // gives two, and anything more gives three before clamping.
                if (SelectBox.StartPoint.Y - SelectBox.EndPoint.Y < height)
                {
                    
                }
                else if (SelectBox.StartPoint.Y - SelectBox.EndPoint.Y < height * 2)
                {
                    height = height * 2;
                }
                else
                {                    
                    height = height * 3;
                }
            }
            else
            {
                if (SelectBox.StartPoint.Y < height + m_ViewCurrentStartHeight)
                {
                    fy = 0;
                }
                else if (SelectBox.StartPoint.Y < height * 2 + m_ViewCurrentStartHeight)
                {
                    fy = height;
                }
                else
                {                    
                    fy = height * 2;
                }

                if (SelectBox.EndPoint.Y - SelectBox.StartPoint.Y < height)
                {

                }
                else if (SelectBox.EndPoint.Y - SelectBox.StartPoint.Y < height * 2)
                {
                    height = height * 2;
                }
                else
                {
                    height = height * 3;
                }
            }


            // The box is never taller than the band and never runs past its bottom. For example,
            // with the band at 45 and points at y 50 and 70, the top row is chosen because 50 <
            // 64, and the distance 20 gives 2h = 38, so the box spans 45 to 83 with no clamp.
            if (height > m_TimeItemHeight)
                height = m_TimeItemHeight;

            // fy was relative to the band until here and now becomes an absolute y in the bitmap.
            fy += m_ViewCurrentStartHeight;

            if (fy + height > m_TimeItemHeight + m_ViewCurrentStartHeight)
                height = m_TimeItemHeight + m_ViewCurrentStartHeight - fy;


            // The box is filled at alpha 30 so the items under it stay visible.
            SolidBrush selectBrush = new SolidBrush(SelectBoxColor);
            selectBrush.Color = Color.FromArgb(30, SelectBoxColor);
            g.FillRectangle(selectBrush, fx, fy, width, height);

            Pen selectPen = new Pen(SelectBoxLineColor);
            g.DrawRectangle(selectPen, fx, fy, width, height);            

            // ContainsKeyItemInSelectBox, CopyKey, DeleteKey and the other box tests read this
            // rectangle, so a render or SetSelectBox must have refreshed it before they run.
            SelectBox.Rect = new RectangleF(fx, fy, width, height);

            // Right-edge handle: a line from the top of the key band down to the box top, and a
            // downward triangle in the 10 px above the band. The triangle is outlined first and
            // then filled 1 px inset.
            if (width != 0)
            {
                g.DrawLine(selectPen, fx + width, m_ViewMarkerHeight + m_TimeScalerHeight, fx + width, fy);
                selectPen = new Pen(SelectBoxPolygonLineColor);
                PointF[] optr = new PointF[3];
                optr[0] = new PointF(fx + width - 5, m_ViewCurrentStartHeight - 10);
                optr[1] = new PointF(fx + width + 5, m_ViewCurrentStartHeight - 10);
                optr[2] = new PointF(fx + width, m_ViewCurrentStartHeight);
                g.DrawPolygon(selectPen, optr);
                optr[0] = new PointF(fx + width - 4, m_ViewCurrentStartHeight - 9);
                optr[1] = new PointF(fx + width + 4, m_ViewCurrentStartHeight - 9);
                optr[2] = new PointF(fx + width, m_ViewCurrentStartHeight - 1);
                selectBrush = new SolidBrush(SelectBoxPolygonFillColor);
                g.FillPolygon(selectBrush, optr);
            }
        }//end void RenderSelectBox()

        ///<summary>
        ///RenderCopyBox Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RenderCopyBox()
        {
            if (CopyBox == null)
                return;

            // Same geometry as RenderSelectBox, but the result is only stored in CopyBox.Rect for
            // PasteKeyByBox; nothing is drawn.
            long start = CopyBox.StartTime.Ticks;
            long end = CopyBox.EndTime.Ticks;
            float fx = 0, width = 0, fy = 0, height = m_TimeItemHeight / 2;

            int nIndex = GetIndex(Convert.ToInt32(GetXPosition(timeScaler.ViewStartTime.Ticks)));

            if (start > end)
            {
                fx = GetXPosition(GetIndexStartTick(CopyBox.EndIndex));
                width = GetXPosition(GetIndexStartTick(CopyBox.StartIndex)) + GetIndexWidth() - fx;
            }
            else
            {
                fx = GetXPosition(GetIndexStartTick(CopyBox.StartIndex));
                width = GetXPosition(GetIndexStartTick(CopyBox.EndIndex)) + GetIndexWidth() - fx;
            }

            // CopyKey sets the points to the band's top and bottom, 45 and 83 by default. Start y
            // is not below end y, 45 < 45 + 19 gives fy 0, and the distance 38 reaches three rows
            // (57 px), which is clamped to 38. The rectangle therefore spans both rows.
            if (CopyBox.StartPoint.Y > CopyBox.EndPoint.Y)
            {
                if (CopyBox.EndPoint.Y < height + m_ViewCurrentStartHeight)
                {
                    fy = 0;                    
                }
                else if (CopyBox.EndPoint.Y < height * 2 + m_ViewCurrentStartHeight)
                {
                    fy = height;
                }
                else
                {
                    fy = height * 2;                    
                }

                if (CopyBox.StartPoint.Y - CopyBox.EndPoint.Y < height)
                {

                }
                else if (CopyBox.StartPoint.Y - CopyBox.EndPoint.Y < height * 2)
                {
                    height = height * 2;
                }
                else
                {
                    height = height * 3;
                }
            }
            else
            {
                if (CopyBox.StartPoint.Y < height + m_ViewCurrentStartHeight)
                {
                    fy = 0;                    
                }
                else if (CopyBox.StartPoint.Y < height * 2 + m_ViewCurrentStartHeight)
                {
                    fy = height;                    
                }
                else
                {
                    fy = height * 2;                    
                }

                if (CopyBox.EndPoint.Y - CopyBox.StartPoint.Y < height)
                {

                }
                else if (CopyBox.EndPoint.Y - CopyBox.StartPoint.Y < height * 2)
                {
                    height = height * 2;
                }
                else
                {
                    height = height * 3;
                }
            }


            if (height > m_TimeItemHeight)
                height = m_TimeItemHeight;

            fy += m_ViewCurrentStartHeight;

            if (fy + height > m_TimeItemHeight + m_ViewCurrentStartHeight)
                height = m_TimeItemHeight + m_ViewCurrentStartHeight - fy;

            CopyBox.Rect = new RectangleF(fx, fy, width, height);
        }//end void RenderCopyBox()

        ///<summary>
        ///AddCameraKey Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddCameraKey()
        {
            // A negative current frame is clamped to 0 before it is used.
            if (timeScaler.CurrentIndex < 0)
                timeScaler.CurrentIndex = 0;

            // When a camera key already sits on this frame, its local item is kept, but the core
            // key is deleted and created again, and the item takes the new ID.
            if (dicCameraItem.ContainsKey(timeScaler.CurrentIndex))
            {
                CameraItem cameraItem = dicCameraItem[timeScaler.CurrentIndex];
                cameraItem.Index = timeScaler.CurrentIndex;
                cameraItem.StartTime = new DateTime(GetCurrentStartTick());
                // EndTime is the start plus one frame. GetKeyTick reads EndTime, so the last key's
                // whole frame counts toward the animation length.
                long ticks = (long)GetIndexTick();
                cameraItem.EndTime = cameraItem.StartTime.AddTicks(ticks);
                IVIZZARD.DeleteAniKey(eXmockup, cameraItem.ID);
                // The flag pair (true, false) here versus (false, true) in AddKeyItem is the only
                // difference between the core calls for camera keys and model keys.
                int cameraId = IVIZZARD.CreateAniKey(eXmockup, GetCoreTime(cameraItem.StartTime.Ticks), true, false);
                cameraItem.ID = cameraId;

                // The core's animation length is updated after every add or replace.
                SetAnimationTimeLength();

                return;                
            }

            // A new camera key gets its core key first, then a local item stored under its frame
            // index.
            CameraItem sItem = new CameraItem();
            sItem.Index = timeScaler.CurrentIndex;
            sItem.StartTime = new DateTime(GetCurrentStartTick());
            long ticksTwo = (long)GetIndexTick();
            sItem.EndTime = sItem.StartTime.AddTicks(ticksTwo);
            int splineID = IVIZZARD.CreateAniKey(eXmockup, GetCoreTime(sItem.StartTime.Ticks), true, false);
            sItem.ID = splineID;
            dicCameraItem.Add(sItem.Index, sItem);

            SetAnimationTimeLength();
        }//end void AddCameraKey()



        ///<summary>
        ///GetCoreTime Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public float GetCoreTime(long tick)
        {
            // Converts ticks to seconds at 10,000,000 ticks per second; for example, 25,000,000
            // ticks gives 2.5. The result is a float, so very large tick counts lose their last
            // digits.
            return (float)tick / TimeSpan.TicksPerSecond;
        }//end int GetCoreTime()

        ///<summary>
        ///AddKeyItem Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddKeyItem()
        {
            if (timeScaler.CurrentIndex < 0)
                timeScaler.CurrentIndex = 0;

            // A model key already on this frame is replaced in the core the same way as a camera
            // key in AddCameraKey: deleted and created again, with the new ID stored.
            if (dicKeyItem.ContainsKey(timeScaler.CurrentIndex))
            {
                KeyItem keyItem = dicKeyItem[timeScaler.CurrentIndex];
                keyItem.Index = timeScaler.CurrentIndex;
                keyItem.StartTime = new DateTime(GetCurrentStartTick());
                long ticks = (long)GetIndexTick();
                keyItem.EndTime = keyItem.StartTime.AddTicks(ticks);
                // Model keys are always coloured blue on add, and this also resets the colour of a
                // key being replaced.
                keyItem.ItemColor = Color.Blue;
                IVIZZARD.DeleteAniKey(eXmockup, keyItem.ID);
                int aniKeyId = IVIZZARD.CreateAniKey(eXmockup, GetCoreTime(keyItem.StartTime.Ticks), false, true);
                keyItem.ID = aniKeyId;

                SetAnimationTimeLength();

                return;
            }

            KeyItem nItem = new KeyItem();
            nItem.Index = timeScaler.CurrentIndex;
            nItem.StartTime = new DateTime(GetCurrentStartTick());
            long ticksTwo = (long)GetIndexTick();
            nItem.EndTime = nItem.StartTime.AddTicks(ticksTwo);
            nItem.ItemColor = Color.Blue;
            int nitemId = IVIZZARD.CreateAniKey(eXmockup, GetCoreTime(nItem.StartTime.Ticks), false, true);
            nItem.ID = nitemId;
            dicKeyItem.Add(nItem.Index, nItem);

            SetAnimationTimeLength();
        }//end void AddKeyItem()

        ///<summary>
        ///AddReviewKeyItem Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddReviewKeyItem(int nReviewID)
        {

            // Creates or replaces both the model key and the camera key at the current frame
            // through CreateAniKeyByReviewID with nReviewID. The length is updated once, after
            // both.
            if (dicKeyItem.ContainsKey(timeScaler.CurrentIndex))
            {
                KeyItem keyItem = dicKeyItem[timeScaler.CurrentIndex];
                keyItem.Index = timeScaler.CurrentIndex;
                keyItem.StartTime = new DateTime(GetCurrentStartTick());
                long ticks = (long)GetIndexTick();
                keyItem.EndTime = keyItem.StartTime.AddTicks(ticks);
                keyItem.ItemColor = Color.Blue;
                IVIZZARD.DeleteAniKey(eXmockup, keyItem.ID);
                int aniKeyId = IVIZZARD.CreateAniKeyByReviewID(eXmockup, nReviewID, GetCoreTime(keyItem.StartTime.Ticks), false, true);
                keyItem.ID = aniKeyId;                
            }
            else
            {
                KeyItem nItem = new KeyItem();
                nItem.Index = timeScaler.CurrentIndex;
                nItem.StartTime = new DateTime(GetCurrentStartTick());
                long ticksTwo = (long)GetIndexTick();
                nItem.EndTime = nItem.StartTime.AddTicks(ticksTwo);
                nItem.ItemColor = Color.Blue;
                int nitemId = IVIZZARD.CreateAniKeyByReviewID(eXmockup, nReviewID, GetCoreTime(nItem.StartTime.Ticks), false, true);
                nItem.ID = nitemId;
                dicKeyItem.Add(nItem.Index, nItem);                
            }

            // The camera key is handled like the model key above but with the camera flag pair
            // (true, false).
            if (dicCameraItem.ContainsKey(timeScaler.CurrentIndex))
            {
                CameraItem cameraItem = dicCameraItem[timeScaler.CurrentIndex];
                cameraItem.Index = timeScaler.CurrentIndex;
                cameraItem.StartTime = new DateTime(GetCurrentStartTick());
                long ticks = (long)GetIndexTick();
                cameraItem.EndTime = cameraItem.StartTime.AddTicks(ticks);
                IVIZZARD.DeleteAniKey(eXmockup, cameraItem.ID);
                int cameraId = IVIZZARD.CreateAniKeyByReviewID(eXmockup, nReviewID, GetCoreTime(cameraItem.StartTime.Ticks), true, false);
                cameraItem.ID = cameraId;                
            }
            else
            {
                CameraItem sItem = new CameraItem();
                sItem.Index = timeScaler.CurrentIndex;
                sItem.StartTime = new DateTime(GetCurrentStartTick());
                long ticksTwo = (long)GetIndexTick();
                sItem.EndTime = sItem.StartTime.AddTicks(ticksTwo);
                int splineID = IVIZZARD.CreateAniKeyByReviewID(eXmockup, nReviewID, GetCoreTime(sItem.StartTime.Ticks), true, false);
                sItem.ID = splineID;
                dicCameraItem.Add(sItem.Index, sItem);                
            }

            SetAnimationTimeLength();
        }//end void AddReviewKeyItem()

        ///<summary>
        ///ContainsKeyItemInSelectBox Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ContainsKeyItemInSelectBox(int nIndex)
        {
            // Returns false without a selection. It returns true only when the key's rect lies
            // strictly inside SelectBox.Rect on all four sides, so a key touching the box edge is
            // not selected. The rects come from the last render.
            if (SelectBox == null)
                return false;
            if (dicKeyItem.ContainsKey(nIndex))
            {
                if (SelectBox.Rect.Left < dicKeyItem[nIndex].rect.Left)
                    if (SelectBox.Rect.Right > dicKeyItem[nIndex].rect.Right)
                        if (SelectBox.Rect.Top < dicKeyItem[nIndex].rect.Top)
                            if (SelectBox.Rect.Bottom > dicKeyItem[nIndex].rect.Bottom)
                            {
                                return true;
                            }
            }
            return false;
        }//end bool ContainsKeyItemInSelectBox()

        ///<summary>
        ///ContainsKeyItem Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ContainsKeyItem(Point pos)
        {
            // Point test against each key's rect from the last render that drew it. The first hit
            // in dictionary order wins, and edges do not count.
            foreach (KeyValuePair<int, KeyItem> key in dicKeyItem)
            {
                if (pos.X > key.Value.rect.Left)
                    if (pos.X < key.Value.rect.Right)
                        if (pos.Y > key.Value.rect.Top)
                            if (pos.Y < key.Value.rect.Bottom)
                            {
                                return true;
                            }
            }
            return false;
        }//end bool ContainsKeyItem()

        ///<summary>
        ///GetKeyItemIndex Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetKeyItemIndex(Point pos)
        {
            foreach (KeyValuePair<int, KeyItem> key in dicKeyItem)
            {
                if (pos.X > key.Value.rect.Left)
                    if (pos.X < key.Value.rect.Right)
                        if (pos.Y > key.Value.rect.Top)
                            if (pos.Y < key.Value.rect.Bottom)
                            {
                                return key.Value.Index;
                            }
            }


            // -1 means no key lies under the point.
            return -1;
        }//end int GetKeyItemIndex()

        ///<summary>
        ///ContainsCameraItemInSelectBox Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ContainsCameraItemInSelectBox(int nIndex)
        {
            // Camera counterpart of ContainsKeyItemInSelectBox, using the camera's full-frame
            // rect, not the icon rectangle.
            if (SelectBox == null)
                return false;
            if (dicCameraItem.ContainsKey(nIndex))
            {
                if (SelectBox.Rect.Left < dicCameraItem[nIndex].rect.Left)
                    if (SelectBox.Rect.Right > dicCameraItem[nIndex].rect.Right)
                        if (SelectBox.Rect.Top < dicCameraItem[nIndex].rect.Top)
                            if (SelectBox.Rect.Bottom > dicCameraItem[nIndex].rect.Bottom)
                            {
                                return true;
                            }
            }
            return false;
        }//end bool ContainsCameraItemInSelectBox()

        ///<summary>
        ///ContainsCameraItem Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ContainsCameraItem(Point pos)
        {
            // Cameras are hit-tested by rectImage, the drawn icon, rather than the full-frame
            // rect.
            foreach (KeyValuePair<int, CameraItem> key in dicCameraItem)
            {
                if (pos.X > key.Value.rectImage.Left)
                    if (pos.X < key.Value.rectImage.Right)
                        if (pos.Y > key.Value.rectImage.Top)
                            if (pos.Y < key.Value.rectImage.Bottom)
                            {
                                return true;
                            }
            }
            return false;
        }//end bool ContainsCameraItem()

        ///<summary>
        ///GetCameraItemIndex Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetCameraItemIndex(Point pos)
        {         
            // Returns the Index of the first camera whose icon contains the point, in dictionary
            // order.
            foreach (KeyValuePair<int, CameraItem> key in dicCameraItem)
            {
                if (pos.X > key.Value.rectImage.Left)
                    if (pos.X < key.Value.rectImage.Right)
                        if (pos.Y > key.Value.rectImage.Top)
                            if (pos.Y < key.Value.rectImage.Bottom)
                            {
                                return key.Value.Index;
                            }
            }

            return -1;
        }//end int GetCameraItemIndex()

        ///<summary>
        ///ClearCopyKey Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearCopyKey()
        {
            CopyBox = null;
            listCopyCameraID.Clear();
            listCopyKeyID.Clear();
        }//end void ClearCopyKey()

        ///<summary>
        ///CopyKey Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CopyKey()
        {
            // Nothing happens without a selection; otherwise any previous copy is discarded before
            // the new one is built.
            if (SelectBox == null)
                return;

            ClearCopyKey();

            CopyBox = new Frame();

            int nStart = 0, nEnd = 0;
            // SelectBox.GetIndex fills the frame range that the loop walks.
            SelectBox.GetIndex(ref nStart, ref nEnd);

            bool isFind = false;
            int startIndex = 0, endIndex = 0;
            // An item counts only when its rect lies strictly inside the box, so both its frame
            // and its row must be selected. The first found frame sets startIndex, and each later
            // one moves endIndex.
            for (int i = nStart; i <= nEnd; i++)
            {
                if (dicKeyItem.ContainsKey(i))
                {
                    if (SelectBox.Rect.Left < dicKeyItem[i].rect.Left)
                        if (SelectBox.Rect.Right > dicKeyItem[i].rect.Right)
                            if (SelectBox.Rect.Top < dicKeyItem[i].rect.Top)
                                if (SelectBox.Rect.Bottom > dicKeyItem[i].rect.Bottom)
                                {
                                    if (!isFind)
                                    {
                                        startIndex = i;
                                        endIndex = i;
                                    }
                                    else
                                    {
                                        endIndex = i;
                                    }
                                    listCopyKeyID.Add(dicKeyItem[i].ID);
                                    isFind = true;
                                }
                }

                if (dicCameraItem.ContainsKey(i))
                {
                    if (SelectBox.Rect.Left < dicCameraItem[i].rect.Left)
                        if (SelectBox.Rect.Right > dicCameraItem[i].rect.Right)
                            if (SelectBox.Rect.Top < dicCameraItem[i].rect.Top)
                                if (SelectBox.Rect.Bottom > dicCameraItem[i].rect.Bottom)
                                {
                                    if (!isFind)
                                    {
                                        startIndex = i;
                                        endIndex = i;
                                    }
                                    else
                                    {
                                        endIndex = i;
                                    }
                                    listCopyCameraID.Add(dicCameraItem[i].ID);
                                    isFind = true;
                                }
                }
            }

            // When nothing lies inside the box, the new CopyBox is discarded and CopyBox ends up
            // null.
            if (!isFind)
            {
                ClearCopyKey();
                return;
            }

            CopyBox.StartIndex = startIndex;
            CopyBox.EndIndex = endIndex;
            // The copy box spans the frames of the first and last copied items. For example, items
            // at 4 and 7 give start ticks 400,000 and 700,000 with 100,000-tick frames.
            CopyBox.StartTime = new DateTime(GetIndexStartTick(startIndex));
            CopyBox.EndTime = new DateTime(GetIndexStartTick(endIndex));
            // The points span the whole key band, from the band top to one band height lower, so
            // RenderCopyBox makes the stored rectangle cover both rows.
            CopyBox.StartPoint = new Point(Convert.ToInt32(GetXPosition(CopyBox.StartTime.Ticks)), m_ViewMarkerHeight + m_TimeScalerHeight);
            CopyBox.EndPoint = new Point(Convert.ToInt32(GetXPosition(CopyBox.EndTime.Ticks)), m_ViewMarkerHeight + m_TimeScalerHeight + m_TimeItemHeight);
        }//end void CopyKey()

        ///<summary>
        ///IsPaste Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsPaste()
        {
            // True when at least one copied ID still belongs to a stored camera or model key;
            // items deleted since copying no longer count.
            if (CopyBox == null)
                return false;

            foreach (KeyValuePair<int, CameraItem> cameraItem in dicCameraItem)
            {
                for (int i = 0; i < listCopyCameraID.Count; i++)
                {
                    if (cameraItem.Value.ID == listCopyCameraID[i])
                    {
                        return true;
                    }
                }
            }
            foreach (KeyValuePair<int, KeyItem> keyItem in dicKeyItem)
            {
                for (int j = 0; j < listCopyKeyID.Count; j++)
                {
                    if (keyItem.Value.ID == listCopyKeyID[j])
                    {
                        return true;
                    }
                }
            }
            return false;
        }//end bool IsPaste()

        ///<summary>
        ///PasteKeyByBox Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PasteKeyByBox()
        {
            // Both a copy and a destination selection are needed.
            if (CopyBox == null)
                return;
            if (SelectBox == null)
                return;
            int nStart = 0, nEnd = 0;
            CopyBox.GetIndex(ref nStart, ref nEnd);

            int nSelectStart = 0, nSelectEnd = 0;
            SelectBox.GetIndex(ref nSelectStart, ref nSelectEnd);

            // Each source frame i keeps its offset from the copy start at the destination. For
            // example, copy range 2..4 pasted at selection start 10 sends frame 3 to 11. Only
            // items inside CopyBox.Rect from the last RenderCopyBox are copied.
            for (int i = nStart; i <= nEnd; i++)
            {
                int nCopyIndex = nSelectStart + (i - nStart);
                if (dicKeyItem.ContainsKey(i))
                {
                    if (CopyBox.Rect.Left < dicKeyItem[i].rect.Left)
                        if (CopyBox.Rect.Right > dicKeyItem[i].rect.Right)
                            if (CopyBox.Rect.Top < dicKeyItem[i].rect.Top)
                                if (CopyBox.Rect.Bottom > dicKeyItem[i].rect.Bottom)
                                {
                                    DateTime copyTime = new DateTime(GetIndexStartTick(nCopyIndex));
                                    // The core duplicates the source key at the target time and
                                    // returns the new ID. A value of 0 or less means failure, and
                                    // the item is skipped.
                                    int copyID = IVIZZARD.CopyAniKey(eXmockup, GetCoreTime(copyTime.Ticks), dicKeyItem[i].ID);

                                    if (copyID > 0)
                                    {
                                        KeyItem copyKeyItem = new KeyItem();
                                        copyKeyItem.Index = nCopyIndex;
                                        copyKeyItem.StartTime = new DateTime(GetIndexStartTick(nCopyIndex));
                                        long ticks = (long)GetIndexTick();
                                        copyKeyItem.EndTime = copyKeyItem.StartTime.AddTicks(ticks);
                                        copyKeyItem.ItemColor = Color.Blue;
                                        copyKeyItem.ID = copyID;
                                        // A pasted key replaces any key at its destination, in the
                                        // dictionary and in the core.
                                        if (dicKeyItem.ContainsKey(copyKeyItem.Index))
                                        {
                                            IVIZZARD.DeleteAniKey(eXmockup, dicKeyItem[copyKeyItem.Index].ID);
                                            dicKeyItem.Remove(copyKeyItem.Index);
                                        }
                                        dicKeyItem.Add(copyKeyItem.Index, copyKeyItem);
                                    }
                                }
                }

                if (dicCameraItem.ContainsKey(i))
                {
                    if (CopyBox.Rect.Left < dicCameraItem[i].rect.Left)
                        if (CopyBox.Rect.Right > dicCameraItem[i].rect.Right)
                            if (CopyBox.Rect.Top < dicCameraItem[i].rect.Top)
                                if (CopyBox.Rect.Bottom > dicCameraItem[i].rect.Bottom)
                                {
                                    DateTime copyTime = new DateTime(GetIndexStartTick(nCopyIndex));
                                    int copyID = IVIZZARD.CopyAniKey(eXmockup, GetCoreTime(copyTime.Ticks), dicCameraItem[i].ID);

                                    if (copyID > 0)
                                    {
                                        CameraItem copyCameraItem = new CameraItem();
                                        copyCameraItem.Index = nCopyIndex;
                                        copyCameraItem.StartTime = new DateTime(GetIndexStartTick(nCopyIndex));
                                        long ticks = (long)GetIndexTick();
                                        copyCameraItem.EndTime = copyCameraItem.StartTime.AddTicks(ticks);
                                        copyCameraItem.ID = copyID;
                                        if (dicCameraItem.ContainsKey(copyCameraItem.Index))
                                        {
                                            IVIZZARD.DeleteAniKey(eXmockup, dicCameraItem[copyCameraItem.Index].ID);
                                            dicCameraItem.Remove(copyCameraItem.Index);
                                        }
                                        dicCameraItem.Add(copyCameraItem.Index, copyCameraItem);
                                    }
                                }
                }

            }
            // The animation length is updated once, after all pasted items.
            SetAnimationTimeLength();
        }//end void PasteKeyByBox()


        ///<summary>
        ///PasteKey Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PasteKey()
        {

            if (CopyBox == null)
                return;
            if (SelectBox == null)
                return;

            // Nothing is pasted when none of the copied IDs still exists.
            if (!IsPaste())
                return;

            int copyStart = 0, copyEnd = 0;
            bool isFind = false;

            // These locals hide the fields dicKeyItem and dicCameraItem inside this method; the
            // fields are reached through this. The locals map a frame index to a copied core ID.
            Dictionary<int,int> dicKeyItem = new Dictionary<int,int>();
            Dictionary<int, int> dicCameraItem = new Dictionary<int, int>();


            // Copied items are found by ID in the stored dictionaries, not by rectangle, so they
            // are taken from wherever they sit now.
            foreach (KeyValuePair<int, KeyItem> keyItem in this.dicKeyItem)
            {
                for (int i = 0; i < listCopyKeyID.Count; i++)
                {
                    if (keyItem.Value.ID == listCopyKeyID[i])
                    {
                        dicKeyItem.Add(keyItem.Value.Index, keyItem.Value.ID);
                        // The first found item sets both ends of the span, and later ones widen
                        // it. For example, copied keys at 4 and 2 and a camera at 6 give the span
                        // 2..6.
                        if (!isFind)
                        {
                            copyStart = keyItem.Value.Index;
                            copyEnd = keyItem.Value.Index;
                            isFind = true;
                            break;
                        }
                        copyStart = Math.Min(keyItem.Value.Index, copyStart);
                        copyEnd = Math.Max(keyItem.Value.Index, copyEnd);
                        break;
                    }
                }
            }
            foreach (KeyValuePair<int, CameraItem> cameraItem in this.dicCameraItem)
            {

                for (int j = 0; j < listCopyCameraID.Count; j++)
                {
                    if (cameraItem.Value.ID == listCopyCameraID[j])
                    {
                        dicCameraItem.Add(cameraItem.Value.Index, cameraItem.Value.ID);
                        if (!isFind)
                        {
                            copyStart = cameraItem.Value.Index;
                            copyEnd = cameraItem.Value.Index;
                            isFind = true;
                            break;
                        }
                        copyStart = Math.Min(cameraItem.Value.Index, copyStart);
                        copyEnd = Math.Max(cameraItem.Value.Index, copyEnd);
                        break;
                    }
                }
            }

            int nStart = 0, nEnd = 0;

            // The destination starts at the selection's first frame.
            SelectBox.GetIndex(ref nStart, ref nEnd);

            Dictionary<int,int> delKeyItem = new Dictionary<int,int>();
            Dictionary<int, int> delCameraItem = new Dictionary<int, int>();

            for (int i = copyStart; i <= copyEnd; i++)
            {
                // Each frame in the copied span maps to the selection start plus its offset from
                // copyStart.
                int nCopyIndex = nStart + (i - copyStart);
                if (dicKeyItem.ContainsKey(i))
                {

                    DateTime copyTime = new DateTime(GetIndexStartTick(nCopyIndex));
                    // The source is the core ID recorded before the loop, not the item now stored
                    // under frame i.
                    int copyID = IVIZZARD.CopyAniKey(eXmockup, GetCoreTime(copyTime.Ticks), dicKeyItem[i]);

                    if (copyID > 0)
                    {
                        KeyItem copyKeyItem = new KeyItem();
                        copyKeyItem.Index = nCopyIndex;
                        copyKeyItem.StartTime = new DateTime(GetIndexStartTick(nCopyIndex));
                        long ticks = (long)GetIndexTick();
                        copyKeyItem.EndTime = copyKeyItem.StartTime.AddTicks(ticks);
                        copyKeyItem.ItemColor = Color.Blue;
                        copyKeyItem.ID = copyID;
                        // A replaced item leaves the field dictionary at once, but its core key is
                        // only collected here and deleted after the loop, because it may be a
                        // source still to be copied. For example, pasting 2..3 at 3 makes key 2's
                        // copy replace key 3, whose ID the loop then copies to 4.
                        if (this.dicKeyItem.ContainsKey(copyKeyItem.Index))
                        {
                            delKeyItem.Add(copyKeyItem.Index, this.dicKeyItem[copyKeyItem.Index].ID);                            
                            this.dicKeyItem.Remove(copyKeyItem.Index);
                        }
                        this.dicKeyItem.Add(copyKeyItem.Index, copyKeyItem);
                    }
                }

                if (dicCameraItem.ContainsKey(i))
                {
                    DateTime copyTime = new DateTime(GetIndexStartTick(nCopyIndex));
                    int copyID = IVIZZARD.CopyAniKey(eXmockup, GetCoreTime(copyTime.Ticks), dicCameraItem[i]);

                    if (copyID > 0)
                    {
                        CameraItem copyCameraItem = new CameraItem();
                        copyCameraItem.Index = nCopyIndex;
                        copyCameraItem.StartTime = new DateTime(GetIndexStartTick(nCopyIndex));
                        long ticks = (long)GetIndexTick();
                        copyCameraItem.EndTime = copyCameraItem.StartTime.AddTicks(ticks);
                        copyCameraItem.ID = copyID;
                        if (this.dicCameraItem.ContainsKey(copyCameraItem.Index))
                        {
                            delCameraItem.Add(copyCameraItem.Index, this.dicCameraItem[copyCameraItem.Index].ID);
                            this.dicCameraItem.Remove(copyCameraItem.Index);
                        }
                        this.dicCameraItem.Add(copyCameraItem.Index, copyCameraItem);
                    }
                }

            }

            // The deferred deletes of replaced core keys run only now, after every copy has been
            // made.
            foreach (KeyValuePair<int, int> keyItem in delKeyItem)
            {
                IVIZZARD.DeleteAniKey(eXmockup, keyItem.Value);
            }

            foreach (KeyValuePair<int, int> cameraItem in delCameraItem)
            {
                IVIZZARD.DeleteAniKey(eXmockup, cameraItem.Value);
            }
            
            SetAnimationTimeLength();
        }//end void PasteKey()

        ///<summary>
        ///InsertKey Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InsertKey()
        {
            if (CopyBox == null)
                return;
            if (SelectBox == null)
                return;

            if (!IsPaste())
                return;

            int copyStart = 0, copyEnd = 0;
            bool isFind = false;

            // As in PasteKey, these locals hide the fields; here they serve only to find the
            // copied span. PasteKey gathers the copied items again after the shift, so it reads
            // them at their shifted frames.
            Dictionary<int,int> dicKeyItem = new Dictionary<int,int>();
            Dictionary<int, int> dicCameraItem = new Dictionary<int, int>();


            foreach (KeyValuePair<int, KeyItem> keyItem in this.dicKeyItem)
            {
                for (int i = 0; i < listCopyKeyID.Count; i++)
                {
                    if (keyItem.Value.ID == listCopyKeyID[i])
                    {
                        dicKeyItem.Add(keyItem.Value.Index, keyItem.Value.ID);
                        if (!isFind)
                        {
                            copyStart = keyItem.Value.Index;
                            copyEnd = keyItem.Value.Index;
                            isFind = true;
                            break;
                        }
                        copyStart = Math.Min(keyItem.Value.Index, copyStart);
                        copyEnd = Math.Max(keyItem.Value.Index, copyEnd);
                        break;
                    }
                }
            }
            foreach (KeyValuePair<int, CameraItem> cameraItem in this.dicCameraItem)
            {

                for (int j = 0; j < listCopyCameraID.Count; j++)
                {
                    if (cameraItem.Value.ID == listCopyCameraID[j])
                    {
                        dicCameraItem.Add(cameraItem.Value.Index, cameraItem.Value.ID);
                        if (!isFind)
                        {
                            copyStart = cameraItem.Value.Index;
                            copyEnd = cameraItem.Value.Index;
                            isFind = true;
                            break;
                        }
                        copyStart = Math.Min(cameraItem.Value.Index, copyStart);
                        copyEnd = Math.Max(cameraItem.Value.Index, copyEnd);
                        break;
                    }
                }
            }

            int nStart = 0, nEnd = 0;

            SelectBox.GetIndex(ref nStart, ref nEnd);

            int KeyStart = 0, KeyEnd = 0;

            // Starting from 0 and 0, GetKeyIndex leaves KeyEnd at the highest stored frame, or at
            // 0 when both dictionaries are empty.
            GetKeyIndex(ref KeyStart, ref KeyEnd);

            // The loop walks from the last key index down to the selection start. Each key moves
            // right by the copied span's length (copyEnd - copyStart + 1), so a key is always moved
            // before a lower one can land on its slot. For example, with a copied span of 2..4 and
            // a selection at 6, a key at 9 moves to 12 before the key at 7 moves to 10.
            for (int i = KeyEnd; i >= nStart; i--)
            {
                // This reduces to i + (copyEnd - copyStart + 1), so the pasted block fills the slots
                // opened from nStart onward.
                int copyIndex = nStart + (i - nStart) + (copyEnd - copyStart) + 1;

                if (this.dicKeyItem.ContainsKey(i))
                {
                    // The stored item itself is moved; its frame, times and core key all change
                    // together.
                    KeyItem copyKeyItem = this.dicKeyItem[i];
                    copyKeyItem.Index = copyIndex;
                    copyKeyItem.StartTime = new DateTime(GetIndexStartTick(copyIndex));
                    long ticks = (long)GetIndexTick();
                    copyKeyItem.EndTime = copyKeyItem.StartTime.AddTicks(ticks);
                    IVIZZARD.MoveAniKey(eXmockup, copyKeyItem.ID, GetCoreTime(copyKeyItem.StartTime.Ticks));
                    this.dicKeyItem.Remove(i);
                    this.dicKeyItem.Add(copyIndex, copyKeyItem);                    
                }
                if (this.dicCameraItem.ContainsKey(i))
                {
                    CameraItem copyCameraItem = this.dicCameraItem[i];
                    copyCameraItem.Index = copyIndex;
                    copyCameraItem.StartTime = new DateTime(GetIndexStartTick(copyIndex));
                    long ticks = (long)GetIndexTick();
                    copyCameraItem.EndTime = copyCameraItem.StartTime.AddTicks(ticks);
                    IVIZZARD.MoveAniKey(eXmockup, copyCameraItem.ID, GetCoreTime(copyCameraItem.StartTime.Ticks));
                    this.dicCameraItem.Remove(i);
                    this.dicCameraItem.Add(copyIndex, copyCameraItem);
                }
            }

            // The length is updated for the shifted keys before PasteKey, which updates it again
            // after pasting.
            SetAnimationTimeLength();

            // PasteKey repeats its own checks and fills the gap that starts at the selection's
            // first frame.
            PasteKey();
        }//end void InsertKey()

        ///<summary>
        ///DeleteKey Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteKey()
        {
            // Nothing is deleted without a selection.
            if (SelectBox == null)
                return;

            int nStart = 0, nEnd = 0;
            SelectBox.GetIndex(ref nStart, ref nEnd);

            // Each frame in the box's range is looked up directly instead of enumerating the
            // dictionaries, so removing entries inside the loop is allowed.
            for (int i = nStart; i <= nEnd; i++)
            {
                if (dicKeyItem.ContainsKey(i))
                {
                    if (SelectBox.Rect.Left < dicKeyItem[i].rect.Left)
                        if (SelectBox.Rect.Right > dicKeyItem[i].rect.Right)
                            if (SelectBox.Rect.Top < dicKeyItem[i].rect.Top)
                                if (SelectBox.Rect.Bottom > dicKeyItem[i].rect.Bottom)
                                {
                                    // The core key is deleted before the local entry is removed.
                                    IVIZZARD.DeleteAniKey(eXmockup, dicKeyItem[i].ID);
                                    dicKeyItem.Remove(i);
                                }
                }

                if (dicCameraItem.ContainsKey(i))
                {
                    if (SelectBox.Rect.Left < dicCameraItem[i].rect.Left)
                        if (SelectBox.Rect.Right > dicCameraItem[i].rect.Right)
                            if (SelectBox.Rect.Top < dicCameraItem[i].rect.Top)
                                if (SelectBox.Rect.Bottom > dicCameraItem[i].rect.Bottom)
                                {
                                    IVIZZARD.DeleteAniKey(eXmockup, dicCameraItem[i].ID);
                                    dicCameraItem.Remove(i);
                                }                    
                }

            }
            // The length is updated once, after all removals.
            SetAnimationTimeLength();
        }//end void DeleteKey()

        ///<summary>
        ///SetSelectBox Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSelectBox(Point posStart, Point posEnd)
        {
            // Any exception is swallowed and leaves the box with whichever fields were set before
            // it.
            try
            {
                if (SelectBox == null)
                    SelectBox = new Frame();
                SelectBox.StartPoint = posStart;
                SelectBox.EndPoint = posEnd;
                // The frame indices come straight from the two x positions.
                SelectBox.StartIndex = GetIndex(posStart.X);
                SelectBox.EndIndex = GetIndex(posEnd.X);

                // Times come from x as view start plus x / Scale. For example, view start 0, Scale
                // 0.0001 and x 50 give 500,000 ticks. A point left of tick 0 gives a negative
                // tick, which the DateTime constructor rejects, and the catch below absorbs that.
                long startTick = Convert.ToInt64((timeScaler.ViewStartTime.Ticks
                    + ((float)SelectBox.StartPoint.X / timeScaler.Scale)));
                long endTick = Convert.ToInt64((timeScaler.ViewStartTime.Ticks
                    + ((float)SelectBox.EndPoint.X / timeScaler.Scale)));

                SelectBox.StartTime = new DateTime(startTick);
                SelectBox.EndTime = new DateTime(endTick);

                // RenderSelectBox runs now so SelectBox.Rect is current for the containment tests
                // before the next Render.
                RenderSelectBox();
            }
            catch (Exception) { }
        }//end void SetSelectBox()

        ///<summary>
        ///ReversSelectBox Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReversSelectBox()
        {
            // SelectBox must exist; the range is mirrored within its own frames.
            int nStart = -1, nEnd = -1;
            SelectBox.GetIndex(ref nStart, ref nEnd);
            Dictionary<int, KeyItem> tmpKeyItem = new Dictionary<int, KeyItem>();
            Dictionary<int, CameraItem> tmpCameraItem = new Dictionary<int, CameraItem>();
            // Mirroring maps frame i to nEnd - (i - nStart); with range 2..6, frames 2 and 6 swap,
            // 3 and 5 swap, and 4 stays. New dictionaries collect the results so a mirrored item
            // never overwrites one that has not moved yet.
            for (int i = nStart; i <= nEnd; i++)
            {
                if (ContainsKeyItemInSelectBox(i))
                {
                    KeyItem keyItem = dicKeyItem[i];
                    keyItem.Index = nEnd - (i - nStart);
                    keyItem.StartTime = new DateTime(GetIndexStartTick(keyItem.Index));
                    long ticks = (long)GetIndexTick();
                    keyItem.EndTime = keyItem.StartTime.AddTicks(ticks);
                    IVIZZARD.MoveAniKey(eXmockup, keyItem.ID, GetCoreTime(keyItem.StartTime.Ticks));
                    tmpKeyItem.Add(keyItem.Index, keyItem);
                }
                if (ContainsCameraItemInSelectBox(i))
                {
                    CameraItem cameraItem = dicCameraItem[i];
                    cameraItem.Index = nEnd - (i - nStart);
                    cameraItem.StartTime = new DateTime(GetIndexStartTick(cameraItem.Index));
                    long ticks = (long)GetIndexTick();
                    cameraItem.EndTime = cameraItem.StartTime.AddTicks(ticks);
                    IVIZZARD.MoveAniKey(eXmockup, cameraItem.ID, GetCoreTime(cameraItem.StartTime.Ticks));
                    tmpCameraItem.Add(cameraItem.Index, cameraItem);
                }
            }
            // Keys outside the selected index range or outside the box rows carry over unchanged.
            foreach (KeyValuePair<int, KeyItem> keyItem in dicKeyItem)
            {
                // Both loops test the rects from the last render, which this method leaves
                // unchanged, so every item passes through exactly one of the two loops.
                if (keyItem.Key < nStart || keyItem.Key > nEnd || !ContainsKeyItemInSelectBox(keyItem.Key))
                {
                    tmpKeyItem.Add(keyItem.Key, keyItem.Value);
                }
            }
            foreach (KeyValuePair<int, CameraItem> cameraItem in dicCameraItem)
            {
                if (cameraItem.Key < nStart || cameraItem.Key > nEnd || !ContainsCameraItemInSelectBox(cameraItem.Key))
                {
                    tmpCameraItem.Add(cameraItem.Key, cameraItem.Value);
                }
            }
            // The fields now refer to the rebuilt dictionaries.
            dicKeyItem = tmpKeyItem;
            dicCameraItem = tmpCameraItem;
            SetAnimationTimeLength();
        }//end void ReversSelectBox()

        ///<summary>
        ///DeleteSelectTime Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteSelectTime()
        {
            // SelectBox must exist before its range is read.
            int nStart = -1, nEnd = -1;
            SelectBox.GetIndex(ref nStart, ref nEnd);

            // Starting both ends at -1 makes GetKeyIndex leave dEnd at -1 only when there are no
            // keys or cameras at all, and that case ends the method.
            int dStart = -1, dEnd = -1;
            GetKeyIndex(ref dStart, ref dEnd);

            if (dEnd == -1)
                return;

            // DeleteKey first removes the items inside the box and leaves a gap of frames.
            DeleteKey();

            // dMagam is the selection's width in frames. Selection 3..5 gives 3, so a key at 8
            // moves to 5.
            int dMagam = nEnd - nStart + 1;
            // The loop ascends, so each destination i - dMagam has already been emptied by the
            // delete or by an earlier move. Only vertical containment is tested, so later items in
            // the selected rows close the gap while items in other rows stay.
            for (int i = nStart; i <= dEnd; i++)
            {
                if (dicKeyItem.ContainsKey(i))
                {
                    if (SelectBox.Rect.Top < dicKeyItem[i].rect.Top
                        && SelectBox.Rect.Bottom > dicKeyItem[i].rect.Bottom)
                    {

                        KeyItem keyItem = dicKeyItem[i];
                        keyItem.Index = i - dMagam;
                        keyItem.StartTime = new DateTime(GetIndexStartTick(keyItem.Index));
                        long ticks = (long)GetIndexTick();
                        keyItem.EndTime = keyItem.StartTime.AddTicks(ticks);
                        // The core key moves with each item to its new frame time.
                        IVIZZARD.MoveAniKey(eXmockup, keyItem.ID, GetCoreTime(keyItem.StartTime.Ticks));
                        dicKeyItem.Remove(i);
                        dicKeyItem.Add(keyItem.Index, keyItem);
                    }
                }
                if (dicCameraItem.ContainsKey(i))
                {
                    if (SelectBox.Rect.Top < dicCameraItem[i].rect.Top
                        && SelectBox.Rect.Bottom > dicCameraItem[i].rect.Bottom)
                    {
                        CameraItem cameraItem = dicCameraItem[i];
                        cameraItem.Index = i - dMagam;
                        cameraItem.StartTime = new DateTime(GetIndexStartTick(cameraItem.Index));
                        long ticks = (long)GetIndexTick();
                        cameraItem.EndTime = cameraItem.StartTime.AddTicks(ticks);
                        IVIZZARD.MoveAniKey(eXmockup, cameraItem.ID, GetCoreTime(cameraItem.StartTime.Ticks));
                        dicCameraItem.Remove(i);
                        dicCameraItem.Add(cameraItem.Index, cameraItem);
                    }
                }
            }
            // The length is updated after the gap is closed.
            SetAnimationTimeLength();
        }//end void DeleteSelectTime()

        ///<summary>
        ///SetKeyItemSelect Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetKeyItemSelect(int nIndex)
        {
            // Marks the key whose Index matches and clears the flag on all others, then copies
            // that key into SelectKeyItem, the reused preview that also carries its ID, times and
            // colour.
            foreach (KeyValuePair<int, KeyItem> keyItem in dicKeyItem)
            {
                if (keyItem.Value.Index == nIndex)
                {
                    timeScaler.KeyItemSelectIndex = nIndex;
                    keyItem.Value.IsSelect = true;
                    if (SelectKeyItem == null)
                        SelectKeyItem = new KeyItem();
                    SelectKeyItem.Index = keyItem.Value.Index;
                    SelectKeyItem.ID = keyItem.Value.ID;
                    SelectKeyItem.StartTime = keyItem.Value.StartTime;
                    SelectKeyItem.EndTime = keyItem.Value.EndTime;
                    SelectKeyItem.ItemColor = keyItem.Value.ItemColor;
                }
                else
                {
                    keyItem.Value.IsSelect = false;
                }
            }
        }//end void SetKeyItemSelect()

        ///<summary>
        ///SetMoveItemBoxSelect Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMoveItemBoxSelect(int nIndex)
        {
            // The anchor is the frame where the drag starts; SetMoveItemSelectBoxIndex measures
            // each shift from it.
            timeScaler.MoveItemSelectIndex = nIndex;

            // New preview lists are built on each call; the stored items only have their selection
            // flags changed.
            listMoveKeyItem = new List<KeyItem>();
            foreach (KeyValuePair<int, KeyItem> keyItem in dicKeyItem)
            {
                if (ContainsKeyItemInSelectBox(keyItem.Value.Index))
                {
                    keyItem.Value.IsSelect = true;
                    KeyItem moveKey = new KeyItem();
                    moveKey.Index = keyItem.Value.Index;
                    moveKey.ID = keyItem.Value.ID;
                    moveKey.StartTime = keyItem.Value.StartTime;
                    moveKey.EndTime = keyItem.Value.EndTime;
                    moveKey.ItemColor = keyItem.Value.ItemColor;
                    // IndexTmp records the stored frame so EditMoveItem can find the original item
                    // after the preview has moved.
                    moveKey.IndexTmp = keyItem.Value.Index;
                    listMoveKeyItem.Add(moveKey);
                }
                else
                {
                    keyItem.Value.IsSelect = false;
                }
            }

            listMoveCameraItem = new List<CameraItem>();
            foreach (KeyValuePair<int, CameraItem> cameraItem in dicCameraItem)
            {
                if (ContainsCameraItemInSelectBox(cameraItem.Value.Index))
                {
                    cameraItem.Value.IsSelect = true;
                    CameraItem moveCamera = new CameraItem();
                    moveCamera.Index = cameraItem.Value.Index;
                    moveCamera.ID = cameraItem.Value.ID;
                    moveCamera.StartTime = cameraItem.Value.StartTime;
                    moveCamera.EndTime = cameraItem.Value.EndTime;
                    moveCamera.IndexTmp = cameraItem.Value.Index;
                    listMoveCameraItem.Add(moveCamera);
                }
                else
                {
                    cameraItem.Value.IsSelect = false;
                }
            }
        }//end void SetMoveItemBoxSelect()

        ///<summary>
        ///SetKeyItemSelectIndex Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetKeyItemSelectIndex(int nIndex)
        {
            // Negative indices are ignored. For any other index SelectKeyItem must already exist,
            // because only the preview moves.
            if (nIndex < 0)
                return;
            SelectKeyItem.Index = nIndex;
            SelectKeyItem.StartTime = new DateTime(GetIndexStartTick(nIndex));
            long ticks = (long)GetIndexTick();
            SelectKeyItem.EndTime = SelectKeyItem.StartTime.AddTicks(ticks);
        }//end void SetKeyItemSelectIndex()

        ///<summary>
        ///SetMoveItemSelectBoxIndex Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMoveItemSelectBoxIndex(int nIndex, bool IsBack)
        {
            if (nIndex < 0)
                return;
            // Nothing happens when the drag target frame is unchanged. nMagam is the shift since
            // the last applied call, not since the drag started.
            if (nIndex == timeScaler.MoveItemSelectIndex)
                return;

            // For example, anchor 5 and nIndex 8 give +3. The anchor then becomes 8, so a later
            // call with 7 shifts by -1.
            int nMagam = nIndex - timeScaler.MoveItemSelectIndex;
            // A shift that would put a previewed key or camera before frame 0 is not applied.
            if (listMoveKeyItem.Exists(k => k.Index + nMagam < 0) || listMoveCameraItem.Exists(c => c.Index + nMagam < 0))
                return;
            timeScaler.MoveItemSelectIndex = nIndex;

            // The selection box moves with the previews so it stays over them.
            if (SelectBox != null)
            {
                int nStart = 0;
                // When either end of the box drops below frame 0, nStart takes the negative start
                // index, and the start time is pinned to frame 0 while the indices keep their
                // shifted values. For example, box 1..4 shifted by -3 gives indices -2..1 with the
                // start time at frame 0.
                if (SelectBox.StartIndex + nMagam < 0 || SelectBox.EndIndex + nMagam < 0)
                {
                    nStart = SelectBox.StartIndex + nMagam;
                }
                SelectBox.StartIndex = SelectBox.StartIndex + nMagam;
                SelectBox.EndIndex = SelectBox.EndIndex + nMagam;
                if (nStart != 0)
                {
                    SelectBox.StartTime = new DateTime(GetIndexStartTick(0));
                    SelectBox.EndTime = new DateTime(GetIndexStartTick(SelectBox.EndIndex));
                }
                else
                {
                    SelectBox.StartTime = new DateTime(GetIndexStartTick(SelectBox.StartIndex));
                    SelectBox.EndTime = new DateTime(GetIndexStartTick(SelectBox.EndIndex));
                }
            }

            // Only the previews move; the stored items and the core stay unchanged until
            // EditMoveItem.
            for (int i = 0; i < listMoveKeyItem.Count; i++)
            {
                KeyItem moveKey = listMoveKeyItem[i];
                moveKey.Index = moveKey.Index + nMagam;
                moveKey.StartTime = new DateTime(GetIndexStartTick(moveKey.Index));
                long ticks = (long)GetIndexTick();
                moveKey.EndTime = moveKey.StartTime.AddTicks(ticks);
            }

            for (int i = 0; i < listMoveCameraItem.Count; i++)
            {
                CameraItem moveCamera = listMoveCameraItem[i];
                int old = moveCamera.Index;
                moveCamera.Index = moveCamera.Index + nMagam;
                // The check above keeps every preview at frame 0 or later, so this restore is not
                // reached by a drag.
                if (moveCamera.Index < 0)
                {
                    moveCamera.Index = old;
                    return;
                }
                moveCamera.StartTime = new DateTime(GetIndexStartTick(moveCamera.Index));
                long ticks = (long)GetIndexTick();
                moveCamera.EndTime = moveCamera.StartTime.AddTicks(ticks);
            }
        }//end void SetMoveItemBoxSelectIndex()

        ///<summary>
        ///SetCameraItemSelect Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetCameraItemSelect(int nIndex)
        {
            // Camera counterpart of SetKeyItemSelect: flags the matching camera, clears the rest,
            // and copies the match into the reused SelectCameraItem preview.
            foreach (KeyValuePair<int, CameraItem> key in dicCameraItem)
            {
                if (key.Value.Index == nIndex)
                {
                    timeScaler.CameraItemSelectIndex = nIndex;
                    key.Value.IsSelect = true;
                    if (SelectCameraItem == null)
                        SelectCameraItem = new CameraItem();
                    SelectCameraItem.Index = key.Value.Index;
                    SelectCameraItem.ID = key.Value.ID;
                    SelectCameraItem.StartTime = key.Value.StartTime;
                    SelectCameraItem.EndTime = key.Value.EndTime;
                }
                else
                {
                    key.Value.IsSelect = false;
                }
            }
        }//end void SetCameraItemSelect()

        ///<summary>
        ///SetCameraItemSelectIndex Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetCameraItemSelectIndex(int nIndex)
        {
            // Returns without a camera preview or for negative indices; otherwise only the preview
            // moves.
            if (nIndex < 0)
                return;
            if(SelectCameraItem == null)
                return;
            SelectCameraItem.Index = nIndex;
            SelectCameraItem.StartTime = new DateTime(GetIndexStartTick(nIndex));
            long ticks = (long)GetIndexTick();
            SelectCameraItem.EndTime = SelectCameraItem.StartTime.AddTicks(ticks);
        }//end void SetCameraItemSelectIndex()

        ///<summary>
        ///SetKeyItemUnSelect Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetKeyItemUnSelect()
        {
            // Clears every key's flag and drops the preview, so RenderKeyItem and
            // RenderKeyItemMoveIndex stop drawing it.
            foreach (KeyValuePair<int, KeyItem> keyItem in dicKeyItem)
            {
                keyItem.Value.IsSelect = false;
            }
            SelectKeyItem = null;
        }//end void SetKeyItemUnSelect()

        ///<summary>
        ///SetCameraItemUnSelect Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetCameraItemUnSelect()
        {
            foreach (KeyValuePair<int, CameraItem> key in dicCameraItem)
            {
                key.Value.IsSelect = false;
            }
            SelectCameraItem = null;
        }//end void SetCameraItemUnSelect()

        ///<summary>
        ///SetMoveItemUnSelect Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMoveItemUnSelect()
        {
            // Ends a group drag: selection flags and previews are cleared, and the preview lists
            // are emptied in place.
            SetKeyItemUnSelect();
            SetCameraItemUnSelect();
            listMoveKeyItem.Clear();
            listMoveCameraItem.Clear();
        }//end void SetMoveItemUnSelect()

        ///<summary>
        ///EditKeyItem Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EditKeyItem(int nIndex)
        {
            // Any exception is swallowed and the method returns quietly.
            try
            {
                // Commits a single-key drag from KeyItemSelectIndex to nIndex.
                if (dicKeyItem.ContainsKey(timeScaler.KeyItemSelectIndex))
                {
                    // A key already at the target is replaced: its core key is deleted and its
                    // entry removed first.
                    if (dicKeyItem.ContainsKey(nIndex))
                    {
                        KeyItem keyItem = dicKeyItem[nIndex];
                        IVIZZARD.DeleteAniKey(eXmockup, keyItem.ID);
                        dicKeyItem.Remove(nIndex);
                    }
                    KeyItem copyKeyItem = dicKeyItem[timeScaler.KeyItemSelectIndex];
                    copyKeyItem.Index = nIndex;
                    copyKeyItem.StartTime = new DateTime(GetIndexStartTick(copyKeyItem.Index));
                    long ticks = (long)GetIndexTick();
                    copyKeyItem.EndTime = copyKeyItem.StartTime.AddTicks(ticks);
                    // The moved key is removed from its old slot before it is stored under the new
                    // one.
                    dicKeyItem.Remove(timeScaler.KeyItemSelectIndex);
                    IVIZZARD.MoveAniKey(eXmockup, copyKeyItem.ID, GetCoreTime(copyKeyItem.StartTime.Ticks));
                    dicKeyItem.Add(copyKeyItem.Index, copyKeyItem);
                }
                // The length is updated even when no key was moved.
                SetAnimationTimeLength();
            }
            catch (Exception) { }
        }//end void EditKeyItem()

        ///<summary>
        ///EditMoveItem Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EditMoveItem()
        {
            try
            {
                List<int> nList = new List<int>();
                List<int> nCamera = new List<int>();
                // The previews go leading one first in the move's direction, so each stored item has
                // left its slot before another moved item lands on it.
                listMoveKeyItem.Sort((a, b) => Math.Sign(a.IndexTmp - a.Index) * (a.IndexTmp - b.IndexTmp));
                // For example, a shift of +1 on previews from 3 and 4 handles 4 to 5 first, which
                // frees slot 4 before 3 moves to 4.
                for (int i = 0; i < listMoveKeyItem.Count; i++)
                {
                    KeyItem copyKeyItem = dicKeyItem[listMoveKeyItem[i].IndexTmp];
                    copyKeyItem.Index = listMoveKeyItem[i].Index;
                    copyKeyItem.StartTime = new DateTime(GetIndexStartTick(copyKeyItem.Index));
                    long ticks = (long)GetIndexTick();
                    copyKeyItem.EndTime = copyKeyItem.StartTime.AddTicks(ticks);
                    // An item at the destination that is not the moving one is displaced: its ID
                    // is saved for deletion after all moves. The identity check stops a zero shift
                    // from displacing the item itself.
                    if (dicKeyItem.ContainsKey(copyKeyItem.Index) && dicKeyItem[copyKeyItem.Index] != copyKeyItem)
                    {
                        nList.Add(dicKeyItem[copyKeyItem.Index].ID);
                        dicKeyItem.Remove(copyKeyItem.Index);
                    }
                    // This removes the item's old slot. With a zero shift it also removes the item
                    // itself, and the Add below restores it.
                    dicKeyItem.Remove(listMoveKeyItem[i].IndexTmp);
                    IVIZZARD.MoveAniKey(eXmockup, copyKeyItem.ID, GetCoreTime(copyKeyItem.StartTime.Ticks));
                    dicKeyItem.Add(copyKeyItem.Index, copyKeyItem);
                }

                listMoveCameraItem.Sort((a, b) => Math.Sign(a.IndexTmp - a.Index) * (a.IndexTmp - b.IndexTmp));
                for (int i = 0; i < listMoveCameraItem.Count; i++)
                {
                    // Cameras are committed by the same rules as model keys, in their own sorted
                    // order.
                    CameraItem copyCameraItem = dicCameraItem[listMoveCameraItem[i].IndexTmp];
                    copyCameraItem.Index = listMoveCameraItem[i].Index;
                    copyCameraItem.StartTime = new DateTime(GetIndexStartTick(copyCameraItem.Index));
                    long ticks = (long)GetIndexTick();
                    copyCameraItem.EndTime = copyCameraItem.StartTime.AddTicks(ticks);
                    if (dicCameraItem.ContainsKey(copyCameraItem.Index) && dicCameraItem[copyCameraItem.Index] != copyCameraItem)
                    {
                        nCamera.Add(dicCameraItem[copyCameraItem.Index].ID);
                        dicCameraItem.Remove(copyCameraItem.Index);
                    }
                    dicCameraItem.Remove(listMoveCameraItem[i].IndexTmp);
                    IVIZZARD.MoveAniKey(eXmockup, copyCameraItem.ID, GetCoreTime(copyCameraItem.StartTime.Ticks));
                    dicCameraItem.Add(copyCameraItem.Index, copyCameraItem);
                }
                // Displaced core keys are deleted only after every move has been made.
                foreach (int id in nList)
                {
                    IVIZZARD.DeleteAniKey(eXmockup, id);
                }
                foreach (int id in nCamera)
                {
                    IVIZZARD.DeleteAniKey(eXmockup, id);
                }

                // The length is updated once, after all moved keys and cameras.
                SetAnimationTimeLength();
            }
            catch (Exception) { }
        }//end void EditMoveItem()

        ///<summary>
        ///EditCameraItem Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EditCameraItem(int nIndex)
        {
            try
            {
                // Commits a single-camera drag from CameraItemSelectIndex to nIndex by the same
                // steps as EditKeyItem.
                if (dicCameraItem.ContainsKey(timeScaler.CameraItemSelectIndex))
                {
                    if (dicCameraItem.ContainsKey(nIndex))
                    {
                        CameraItem key = dicCameraItem[nIndex];
                        IVIZZARD.DeleteAniKey(eXmockup, key.ID);
                        dicCameraItem.Remove(nIndex);
                    }
                    CameraItem copyKey = dicCameraItem[timeScaler.CameraItemSelectIndex];
                    copyKey.Index = nIndex;
                    copyKey.StartTime = new DateTime(GetIndexStartTick(copyKey.Index));
                    long ticks = (long)GetIndexTick();
                    copyKey.EndTime = copyKey.StartTime.AddTicks(ticks);
                    dicCameraItem.Remove(timeScaler.CameraItemSelectIndex);
                    IVIZZARD.MoveAniKey(eXmockup, copyKey.ID, GetCoreTime(copyKey.StartTime.Ticks));
                    dicCameraItem.Add(copyKey.Index, copyKey);
                }
                SetAnimationTimeLength();
            }
            catch (Exception) { }
        }//end void EditCameraItem()

        ///<summary>
        ///SelectAllKey Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SelectAllKey()
        {
            try
            {
                // The box is created if missing and then set to cover every key.
                if (SelectBox == null)
                    SelectBox = new Frame();

                long nStart = 0, nEnd = 0;
                // Only the end is used: the largest EndTime over all keys and cameras.
                GetKeyTick(ref nStart, ref nEnd);

                // The box runs from the x of tick 0 to the x of the last key's end, and its y span
                // covers the whole key band, so both rows are included.
                SelectBox.StartPoint = new Point(Convert.ToInt32(GetXPosition(0)), m_ViewMarkerHeight + m_TimeScalerHeight);
                SelectBox.EndPoint = new Point(Convert.ToInt32(GetXPosition(nEnd)), m_ViewMarkerHeight + m_TimeScalerHeight + m_TimeItemHeight);

                SelectBox.StartIndex = 0;
                // The end tick is the last frame's end, so when IndexDefaultTick equals the frame
                // length the end index lands on the frame after the last key.
                SelectBox.EndIndex = GetIndex(SelectBox.EndPoint.X);

                long startTick = 0;
                long endTick = nEnd;

                SelectBox.StartTime = new DateTime(startTick);
                SelectBox.EndTime = new DateTime(endTick);

                // Rendering the box now stores its rectangle for the containment tests.
                RenderSelectBox();
            }
            catch (Exception) { }

        }//end void SelectAllKey()

        ///<summary>
        ///GetBeforeKeyIndex Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetBeforeKeyIndex()
        {
            // Finds the nearest stored frame strictly before the current one across keys and
            // cameras, or 0 when there is none. For example, current 10 with keys at 3, 7 and 12
            // gives 7.
            int nTmp = 0;

            if (dicKeyItem.Count != 0)
                foreach (KeyValuePair<int, KeyItem> key in dicKeyItem)
                {
                    if (nTmp<key.Value.Index && timeScaler.CurrentIndex>key.Value.Index)
                        nTmp = key.Value.Index;
                }
            if (dicCameraItem.Count != 0)
                foreach (KeyValuePair<int, CameraItem> key in dicCameraItem)
                {
                    if (nTmp < key.Value.Index && timeScaler.CurrentIndex > key.Value.Index)
                        nTmp = key.Value.Index;
                }
            return nTmp;
        }//end int GetBeforeKeyIndex()

        ///<summary>
        ///GetAfterKeyIndex Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetAfterKeyIndex()
        {
            // Starts from the last stored frame and lowers it to the nearest frame strictly after
            // the current one. For example, current 10 with keys at 3, 7, 12 and 15 gives 12; when
            // the current frame is at or past the last key, the last key's frame is returned.
            int nStart = 0, nEnd = 0;

            GetKeyIndex(ref nStart, ref nEnd);

            int nTmp = nEnd;

            if (dicKeyItem.Count != 0)
                foreach (KeyValuePair<int, KeyItem> key in dicKeyItem)
                {
                    if (timeScaler.CurrentIndex < key.Value.Index && nTmp > key.Value.Index)
                        nTmp = key.Value.Index;
                }
            if (dicCameraItem.Count != 0)
                foreach (KeyValuePair<int, CameraItem> key in dicCameraItem)
                {
                    if (timeScaler.CurrentIndex<key.Value.Index && nTmp > key.Value.Index)
                        nTmp = key.Value.Index;
                }
            return nTmp;
        }//end int GetAfterKeyIndex()

        ///<summary>
        ///RenderTimeScaler Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RenderTimeScaler()
        {
            // The scale band follows the marker band: y 25 to 45 by default.
            m_ViewCurrentStartHeight = m_ViewMarkerHeight;
            m_ViewCurrentEndHeight = m_ViewCurrentStartHeight + m_TimeScalerHeight;

            //시간자 백그라운드
            g = Graphics.FromImage(backTimeScalerBuffer);
            SolidBrush backBrush = new SolidBrush(TimeScalerBackgroundColor);
            g.FillRectangle(backBrush, 0, m_ViewCurrentStartHeight, m_ViewWidth, m_TimeScalerHeight);
            g.DrawRectangle(new Pen(TimeScalerBackgroundLineColor),
                0, m_ViewCurrentStartHeight,
                m_ViewWidth - 1, m_TimeScalerHeight - 1);

            long nStart = 0, nEnd = 0;
            // The last key's end tick decides how much of the band is shaded as the key range.
            GetKeyTick(ref nStart, ref nEnd);

            //키 범위 표시
            if (nEnd != 0)
            {
                if (nEnd >= timeScaler.ViewStartTime.Ticks || nEnd <= timeScaler.ViewEndTime.Ticks)
                {
                    // When the keys end inside the view, the band is shaded from the left edge to
                    // the end's x; when they run past the view end, the whole width is shaded.
                    if (nEnd < timeScaler.ViewEndTime.Ticks)
                    {
                        SolidBrush rangeBrush = new SolidBrush(TimeScalerKeyRangeBackgroundColor);
                        float startX = GetXPosition(timeScaler.ViewStartTime.Ticks);
                        float endX = GetXPosition(nEnd);
                        g.FillRectangle(rangeBrush, startX, m_ViewCurrentStartHeight + 1, endX - startX, m_TimeScalerHeight - 2);
                    }
                    else if (nEnd > timeScaler.ViewEndTime.Ticks)
                    {
                        SolidBrush rangeBrush = new SolidBrush(TimeScalerKeyRangeBackgroundColor);
                        g.FillRectangle(rangeBrush, 1, m_ViewCurrentStartHeight + 1, m_ViewWidth, m_TimeScalerHeight - 2);
                    }
                }
            }

            Pen scalePen = new Pen(TimeScalerTextColor);
            float fx = 0f;
            float fy = m_ViewCurrentStartHeight + 10;
            // Scale labels use a 6-point font whose family name comes from base64Tool.Decode.
            Font font = new Font(base64Tool.Decode("USQg"), 6, FontStyle.Regular);
            DateTime viewStart = timeScaler.ViewStartTime;
            // Minor ticks start from the revised view start, which can lie at a different x than
            // the left edge.
            viewStart = timeScaler.GetReviseDateTime(viewStart);

            //눈금
            if (!timeScaler.ViewRatio || timeScaler.Scale > 3.7E-07)
            {
                // Minor ticks are drawn every GetDefaultWidth pixels, from y fy + 6 (41 by
                // default) to the band bottom.
                while (fx < m_ViewWidth)
                {
                    if (fx == 0)
                        fx = GetXPosition(viewStart.Ticks);

                    g.DrawLine(scalePen, new PointF(fx, fy + 6), new PointF(fx, m_ViewCurrentEndHeight - 1));
                    fx += timeScaler.GetDefaultWidth();
                }
            }

            //시간 문자열
            fx = 0f;
            // interval is the pixel spacing between the first two label times. It stays 0 when
            // there are fewer than two labels.
            List<DateTime> st = timeScaler.GetStringList();
            float interval = 0f;
            if (st.Count > 1)
                interval = GetXPosition(st[1].Ticks) - GetXPosition(st[0].Ticks);

            for (int i = 0; i < st.Count; i++)
            {
                fx = GetXPosition(st[i].Ticks);
                // In ratio mode at very small scales, each label time gets a full-height line and
                // a label centred in its interval at y fy - 5. Otherwise the line starts at fy and
                // the label sits 3 px to its right at y fy - 10.
                if (timeScaler.ViewRatio && timeScaler.Scale < 3.7E-07)
                {
                    g.DrawLine(scalePen, new PointF(fx, m_ViewCurrentStartHeight), new PointF(fx, m_ViewCurrentEndHeight - 1));
                    SizeF sizef = new SizeF();
                    string timeText = timeScaler.GetTimeString(st[i]);
                    sizef = g.MeasureString(timeText, font);
                    float xpos = 0f;
                    if (interval != 0)
                        xpos = fx + interval / 2 - sizef.Width / 2;
                    else
                        xpos = fx + 3;
                    g.DrawString(timeText, font, Brushes.Black, xpos, fy - 5);
                }
                else
                {
                    g.DrawLine(scalePen, new PointF(fx, fy), new PointF(fx, m_ViewCurrentEndHeight - 1));
                    string timeText = timeScaler.GetTimeString(st[i]);
                    g.MeasureString(timeText, font);
                    float xpos = fx + 3;
                    g.DrawString(timeText, font, Brushes.Black, xpos, fy - 10);
                }
            }
        }//end void RenderTimeScaler()

        ///<summary>
        ///RenderIndex Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RenderIndex()
        {
            g = Graphics.FromImage(backTimeScalerBuffer);
            // The current frame's highlight is drawn only when its start tick lies inside the
            // view.
            long currentTick = GetCurrentStartTick();
            if (currentTick < timeScaler.ViewStartTime.Ticks || currentTick > timeScaler.ViewEndTime.Ticks)
                return;

            float fx = GetXPosition(currentTick);
            float width = GetIndexWidth();
            // The highlight is at least 5 px wide so it stays visible when frames are narrow.
            if (width < 5)
                width = 5;

            SolidBrush indexBrush = new SolidBrush(IndexColor);
            indexBrush.Color = Color.FromArgb(80, IndexColor);
            // The highlight is filled at alpha 80 of IndexColor, from the bottom of the marker
            // band downward.
            g.FillRectangle(indexBrush, fx, m_ViewMarkerHeight, width, m_ViewHeight);
        }//end void RenderIndex()

        ///<summary>
        ///Init Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Init()
        {
            // The scale band is 20 px tall, and this must run before the first Render.
            timeScaler.Height = 20;
            timeScaler.StartTime = new DateTime(0);
            // The scale ends one hour after tick 0 (36,000,000,000 ticks), and AfterFrame stops
            // advancing there.
            timeScaler.EndTime = new DateTime(1, 1, 1, 1, 0, 0);
            timeScaler.RatioStartTime = DateTime.Today;
            // The view opens on the first 11 seconds.
            timeScaler.SetViewTime(timeScaler.StartTime, timeScaler.StartTime.AddSeconds(11));

            // Copying the height keeps the scale band's layout in step with the total that
            // RenderMarker computes.
            m_TimeScalerHeight = timeScaler.Height;
        }//end void Init()

        ///<summary>
        ///Init Key Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitKey()
        {
            // Puts one model key and one camera key at frame 0, and each creates a core key.
            timeScaler.CurrentIndex = 0;
            AddKeyItem();
            AddCameraKey();
        }//end void InitKey()

        ///<summary>
        ///LoadKey Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadKey()
        {
            // Any exception stops the remaining steps silently. For example, a failure while
            // loading markers skips the keys, the cameras and the length update.
            try
            {
                // The copy is discarded because the items it referred to are about to be rebuilt.
                ClearCopyKey();
                LoadMarkerData();
                LoadModelData();
                LoadCameraData();
                SetAnimationTimeLength();
            }
            catch (Exception)
            {
            }

        }//end void LoadKey()

        ///<summary>
        ///LoadMarkerData Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadMarkerData()
        {
            // The local markers are rebuilt from the core; the core is only read.
            dicMarker.Clear();
            // Each row of the core's marker data string, as split by GetRowData, describes one
            // marker.
            string[] sMarker = IVIZZARD.GetRowData(IVIZZARD.GetAnimationMarkerDataString(eXmockup));
            for (int i = 0; i < sMarker.Length; i++)
            {
                if (!string.IsNullOrEmpty(sMarker[i]))
                {
                    Marker marker = new Marker(sMarker[i]);
                    // Rows whose start time did not parse are skipped.
                    if (marker.bStartTimeParse)
                    {
                        // Seconds become ticks; for example, 1.5 s gives 15,000,000.
                        long ticks = Convert.ToInt64(marker.fStartTime * TimeSpan.TicksPerSecond);

                        // The frame comes from GetTickIndex, but StartTime keeps the exact tick
                        // rather than the frame start. Two markers on the same frame make Add
                        // throw, which ends LoadKey.
                        marker.Index = GetTickIndex(ticks);
                        marker.StartTime = new DateTime(ticks);
                        GetIndexTick();
                        dicMarker.Add(marker.Index, marker);
                    }
                }
            }
        }//end void LoadMarkerData()

        ///<summary>
        ///LoadModelData Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadModelData()
        {
            // Model keys are rebuilt from the core's model data string by the same steps as
            // markers.
            dicKeyItem.Clear();
            string[] sModel = IVIZZARD.GetRowData(IVIZZARD.GetAnimationModelDataString(eXmockup));
            for (int i = 0; i < sModel.Length; i++)
            {
                if (!string.IsNullOrEmpty(sModel[i]))
                {
                    KeyItem item = new KeyItem(sModel[i]);
                    if (item.bStartTimeParse)
                    {
                        long ticks = Convert.ToInt64(item.fStartTime * TimeSpan.TicksPerSecond);
                        item.Index = GetTickIndex(ticks);
                        item.StartTime = new DateTime(ticks);
                        long indexTicks = (long)GetIndexTick();
                        // EndTime is the loaded start plus one frame, so GetKeyTick counts the
                        // last key's whole frame.
                        item.EndTime = item.StartTime.AddTicks(indexTicks);
                        item.ItemColor = Color.Blue;
                        dicKeyItem.Add(item.Index, item);
                    }
                }
            }
        }//end void LoadModelData()

        ///<summary>
        ///LoadCameraData Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadCameraData()
        {
            // Camera keys are rebuilt from the core's camera data string by the same steps.
            dicCameraItem.Clear();
            string[] sCamera = IVIZZARD.GetRowData(IVIZZARD.GetAnimationCameraDataString(eXmockup));
            for (int i = 0; i < sCamera.Length; i++)
            {
                if (!string.IsNullOrEmpty(sCamera[i]))
                {
                    CameraItem item = new CameraItem(sCamera[i]);
                    if (item.bStartTimeParse)
                    {
                        long ticks = Convert.ToInt64(item.fStartTime * TimeSpan.TicksPerSecond);

                        item.Index = GetTickIndex(ticks);
                        item.StartTime = new DateTime(ticks);
                        long indexTicks = (long)GetIndexTick();
                        item.EndTime = item.StartTime.AddTicks(indexTicks);
                        dicCameraItem.Add(item.Index, item);
                    }
                }
            }
        }//end void LoadCameraData()

        ///<summary>
        ///InitBuffer Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitBuffer(int width, int height)
        {
            // m_ViewHeight takes the requested height here, and RenderMarker replaces it later in
            // the same Render.
            m_ViewWidth = width;
            m_ViewHeight = height;

            // A bitmap of the same size is reused; any change in size allocates a new one.
            if (backTimeScalerBuffer == null
                || backTimeScalerBuffer.Width != m_ViewWidth
                || backTimeScalerBuffer.Height != m_ViewHeight)
            {
                backTimeScalerBuffer = new Bitmap(m_ViewWidth, height);
            }
        }//end void InitBuffer()

        ///<summary>
        ///InitAnimation Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitAnimation()
        {
            // The thread is created but not started. IsBackground means it does not keep the
            // process alive at exit, and IsThreadStart must be true when it starts or the loop
            // exits at once.
            trAnimation = new Thread(new ThreadStart(Animation));
            trAnimation.IsBackground = true;
        }//end void InitAnimation()

        ///<summary>
        ///Animation Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Animation()
        {
            // Each pass sleeps 50 ms, so playback advances at most about 20 frames per second of
            // wall-clock time.
            while (IsThreadStart)
            {

                // Pushes the current frame's time to the core unless only Shift is held.
                IndexFunction();
                
                    long nStart = 0, nEnd = 0;
                    GetKeyTick(ref nStart, ref nEnd);
                   
                    long nIndexTick = GetIndexStartTick(timeScaler.CurrentIndex);
                    // This second push of the current frame time runs regardless of the Shift key.
                    IVIZZARD.SetCurrentAniKeyAnimation(eXmockup, GetCoreTime(nIndexTick));
                    // With no keys, playback stops and the loop is left, whatever IsThreadStart
                    // holds.
                    if (nEnd == 0)
                    {
                        StopAnimation();
                        break;
                    }
                    // Playback wraps to frame 0 and moves the view back to 0 with the same width
                    // when the current frame reaches the end or the next frame would. For example,
                    // with keys ending at 3,000,000 ticks and 100,000-tick frames, frame 29 gives
                    // 2,900,000 + 100,000 ≥ 3,000,000, so it wraps instead of stepping to 30.
                    if (GetCurrentStartTick()  >= nEnd)
                    {
                        timeScaler.CurrentIndex = 0;
                        //resets the view
                        long viewDate = timeScaler.ViewEndTime.Ticks - timeScaler.ViewStartTime.Ticks;
                        timeScaler.SetViewTime(new DateTime(0), new DateTime(viewDate));

                    }
                    else if(GetCurrentStartTick()+GetIndexTick() >=nEnd)
                    {
                        timeScaler.CurrentIndex = 0;
                        long viewDate = timeScaler.ViewEndTime.Ticks - timeScaler.ViewStartTime.Ticks;
                        timeScaler.SetViewTime(new DateTime(0), new DateTime(viewDate));
                    }
                    else
                    {
                        // Otherwise playback advances one frame and pages the view forward by its
                        // own width once the frame reaches the view end; a view of 0 to 11 s
                        // becomes 11 to 22 s.
                        timeScaler.CurrentIndex = timeScaler.CurrentIndex + 1;
                        if (GetCurrentStartTick() >= timeScaler.ViewEndTime.Ticks)
                        {
                            long viewDate = timeScaler.ViewEndTime.Ticks - timeScaler.ViewStartTime.Ticks;
                            timeScaler.SetViewTime(timeScaler.ViewEndTime, timeScaler.ViewEndTime.AddTicks(viewDate));
                        }
                    }

                Thread.Sleep(50);
            }
        }//end void Animation()

        ///<summary>
        ///IndexFunction Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IndexFunction()
        {
            long nStart = 0, nEnd = 0;

            GetKeyTick(ref nStart, ref nEnd);

            // Only frames that start before the last key's end are pushed to the core.
            if (GetIndexStartTick(timeScaler.CurrentIndex) < nEnd)
            {
                // ModifierKeys is compared for equality, so only Shift held alone keeps the core
                // still; Shift with Ctrl still pushes.
                if (System.Windows.Forms.Control.ModifierKeys != Keys.Shift)
                {
                    IVIZZARD.SetCurrentAniKeyAnimation(eXmockup, GetCoreTime(GetIndexStartTick(timeScaler.CurrentIndex)));
                }
            }
        }//end void IndexFunction()

        ///<summary>
        ///StartAnimation Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartAnimation()
        {
            // Playback resumes from m_fSimulationTime, which PauseAnimation stores and
            // StopAnimation resets to 0.
            IVIZZARD.StartAniKeyAnimation(eXmockup, true, m_fSimulationTime);
        }//end void StartAnimation()

        ///<summary>
        ///PauseAnimation Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PauseAnimation()
        {
            // The core's paused time is kept for the next StartAnimation.
            m_fSimulationTime = IVIZZARD.PauseAniKeyAnimation(eXmockup);
        }//end void PauseAnimation()

        ///<summary>
        ///StopAnimation Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StopAnimation()
        {
            // Restores the mouse mode saved in BeforeMouseMode. The core's paused time is
            // discarded and the resume point reset to 0.
            mouseMode = BeforeMouseMode;
            IVIZZARD.PauseAniKeyAnimation(eXmockup);
            m_fSimulationTime = 0f;
        }//end void StopAnimation()

        ///<summary>
        ///ReSetAnimation Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReSetAnimation(long tick)
        {
            // Without keys nothing is rescaled, but the length is still updated.
            long nStart = 0, nEnd = 0;
            GetKeyTick(ref nStart, ref nEnd);
            
            if(nEnd!=0)
            {
                Dictionary<int, KeyItem> keyList = new Dictionary<int, KeyItem>();
                Dictionary<int, CameraItem> cameraList;
                foreach (KeyValuePair<int, KeyItem> key in dicKeyItem)
                {                    
                    // This scales each index by tick / nEnd. The product is formed in long because
                    // tick is long. For example, key 20 with nEnd 4,000,000 and tick 2,000,000
                    // becomes 10. When two keys land on the same index, the later one replaces the
                    // earlier one in keyList, and the earlier one's core key is deleted.
                    int newIndex = Convert.ToInt32(key.Key * tick / nEnd);
                    // With the same numbers, keys 20 and 21 both land on 10, because long division
                    // truncates: 21 × 2,000,000 / 4,000,000 = 10.5 becomes 10.
                    if (keyList.ContainsKey(newIndex))
                    {
                        IVIZZARD.DeleteAniKey(eXmockup, keyList[newIndex].ID);
                        key.Value.Index = newIndex;
                        keyList[newIndex] = key.Value;                        
                    }
                    else
                    {
                        key.Value.Index = newIndex;
                        keyList.Add(newIndex, key.Value);                        
                    }
                    
                }

                // The dictionary is cleared only after enumeration ends, since clearing it during
                // the foreach would throw.
                dicKeyItem.Clear();
                foreach (KeyValuePair<int, KeyItem> key in keyList)
                {
                    // Times snap to the new frame, and each core key moves to match.
                    key.Value.StartTime = new DateTime(GetIndexStartTick(key.Value.Index));
                    long ticks = (long)GetIndexTick();
                    key.Value.EndTime = key.Value.StartTime.AddTicks(ticks);
                    dicKeyItem.Add(key.Key, key.Value);
                    IVIZZARD.MoveAniKey(eXmockup, key.Value.ID, GetCoreTime(key.Value.StartTime.Ticks));
                } 

                cameraList = new Dictionary<int, CameraItem>();
                foreach (KeyValuePair<int, CameraItem> key in dicCameraItem)
                {
                    // Cameras are rescaled by the same rule as model keys, with the same handling
                    // of collisions.
                    int newIndex = Convert.ToInt32(key.Key * tick / nEnd);
                    if (cameraList.ContainsKey(newIndex))
                    {
                        IVIZZARD.DeleteAniKey(eXmockup, cameraList[newIndex].ID);
                        key.Value.Index = newIndex;
                        cameraList[newIndex] = key.Value;
                    }
                    else
                    {
                        key.Value.Index = newIndex;
                        cameraList.Add(newIndex, key.Value);
                    }

                }

                dicCameraItem.Clear();
                foreach (KeyValuePair<int, CameraItem> key in cameraList)
                {
                    key.Value.StartTime = new DateTime(GetIndexStartTick(key.Value.Index));
                    long ticks = (long)GetIndexTick();
                    key.Value.EndTime = key.Value.StartTime.AddTicks(ticks);
                    dicCameraItem.Add(key.Key, key.Value);
                    IVIZZARD.MoveAniKey(eXmockup, key.Value.ID, GetCoreTime(key.Value.StartTime.Ticks));
                } 
            }
            SetAnimationTimeLength();
        }//end void ReSetAnimation()

        ///<summary>
        ///Rewind Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Rewind()
        {
            // Jumps to frame 0 and pushes it to the core.
            timeScaler.CurrentIndex = 0;
            IndexFunction();
        }//end void Rewind()

        ///<summary>
        ///BeforeKey Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BeforeKey()
        {
            // Without an earlier key, GetBeforeKeyIndex returns 0, so this jumps to the start.
            timeScaler.CurrentIndex = GetBeforeKeyIndex();
            IndexFunction();
        }//end void BeforeKey()

        ///<summary>
        ///BeforeFrame Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BeforeFrame()
        {
            // Does not step below frame 0, but still pushes the current frame.
            if (timeScaler.CurrentIndex != 0)
                timeScaler.CurrentIndex = timeScaler.CurrentIndex - 1;
            IndexFunction();
        }//end void BeforeFrame()

        ///<summary>
        ///Stop Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Stop()
        {
            StopAnimation();
        }//end void Stop()

        ///<summary>
        ///AfterFrame Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AfterFrame()
        {
            // Advances only while the next frame's start plus one tick stays below the scale's
            // EndTime, which is one hour after tick 0 with Init's values.
            if ((GetCurrentStartTick() + GetIndexTick() + 1) < timeScaler.EndTime.Ticks)
            {
                timeScaler.CurrentIndex = timeScaler.CurrentIndex + 1;
                IndexFunction();
            }
        }//end void AfterFrame()

        ///<summary>
        ///AfterKey Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AfterKey()
        {
            // When the current frame is past the last key, GetAfterKeyIndex returns the last key's
            // frame, so this can move backward.
            timeScaler.CurrentIndex = GetAfterKeyIndex();
            IndexFunction();
        }//end void AfterKey()

        ///<summary>
        ///Forward Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Forward()
        {
            // Finds the highest stored frame across keys and cameras. When only frame 0 is used,
            // nothing moves.
            int n = 0;
            if (dicKeyItem.Count != 0)
                foreach (KeyValuePair<int, KeyItem> key in dicKeyItem)
                {
                    if (n < key.Value.Index)
                        n = key.Value.Index;
                }
            if (dicCameraItem.Count != 0)
               foreach (KeyValuePair<int, CameraItem> key in dicCameraItem)
                {
                    if (n < key.Value.Index)
                        n = key.Value.Index;
                }
            if (n != 0)
            {
                timeScaler.CurrentIndex = n;
                IndexFunction();
            }
        }//end void Forward()

        ///<summary>
        ///SetAnimationTime Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetAnimationTimeLength()
        {
            // Callers start nStart at 0 and DateTime ticks are never negative, so nStart stays 0
            // and the length is the last key's end. For example, a last key at frame 29 with
            // 100,000-tick frames ends at 3,000,000 ticks, which is 0.3 s.
            long nStart = 0, nEnd = 0;
            GetKeyTick(ref nStart, ref nEnd);
            long n = nEnd - nStart;
            IVIZZARD.SetAniKeyAnimationTimeLength(eXmockup, GetCoreTime(n));
        }//end void SetAnimationTime()

        ///<summary>
        ///GetKeyTick Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetKeyTick(ref long tickStart, ref long tickEnd)
        {
            // tickEnd rises to the largest EndTime over keys and cameras and stays at the caller's
            // value when both are empty.
            if (dicKeyItem.Count != 0)
                foreach (KeyValuePair<int, KeyItem> key in dicKeyItem)
                {
                    if (tickEnd < key.Value.EndTime.Ticks)
                        tickEnd = key.Value.EndTime.Ticks;

                    // tickStart adopts the first start time only when the caller passed a negative
                    // value; after that it is lowered to any smaller start.
                    if (tickStart < 0)
                        tickStart = key.Value.StartTime.Ticks;
                    if (tickStart > key.Value.StartTime.Ticks)
                        tickStart = key.Value.StartTime.Ticks;
                }
            if (dicCameraItem.Count != 0)
                foreach (KeyValuePair<int, CameraItem> key in dicCameraItem)
                {
                    if (tickEnd < key.Value.EndTime.Ticks)
                        tickEnd = key.Value.EndTime.Ticks;

                    if (tickStart < 0)
                        tickStart = key.Value.StartTime.Ticks;
                    if (tickStart > key.Value.StartTime.Ticks)
                        tickStart = key.Value.StartTime.Ticks;
                }
        }//end void GetKeyTick()

        ///<summary>
        ///GetKeyIndex Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetKeyIndex(ref int nStart, ref int nEnd)
        {
            // Same scheme as GetKeyTick, using dictionary keys (frame indices) instead of ticks.
            if (dicKeyItem.Count != 0)
                foreach (KeyValuePair<int, KeyItem> key in dicKeyItem)
                {
                    if (key.Key  > nEnd)
                        nEnd = key.Key;

                    if (nStart < 0)
                        nStart = key.Key;
                    if (nStart > key.Key)
                        nStart = key.Key;
                }
            if (dicCameraItem.Count != 0)
                foreach (KeyValuePair<int, CameraItem> key in dicCameraItem)
                {
                    if (key.Key  > nEnd)
                        nEnd = key.Key;

                    if (nStart < 0)
                        nStart = key.Key;
                    if (nStart > key.Key)
                        nStart = key.Key;
                }
        }//end void GetKeyIndex()

        ///<summary>
        ///GetXPosition Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public float GetXPosition(long tick)
        {
            // Gives (tick - view start) × Scale pixels. For example, tick 1,500,000 with view
            // start 1,000,000 and Scale 0.0001 gives 50. The result passes through ToString and
            // float.Parse to become a float.
            Double dTmp = tick * timeScaler.Scale - timeScaler.ViewStartTime.Ticks * timeScaler.Scale;
            return float.Parse(dTmp.ToString());
        }//end float GetXPosition()

        ///<summary>
        ///GetTick Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public long GetTickFormXPos(float x)
        {
            // Converts pixels to ticks without adding ViewStartTime, so it gives a duration rather
            // than a position: 50 px at Scale 0.0001 gives 500,000 ticks.
            return Convert.ToInt64(x / timeScaler.Scale);
        }//end long GetTick()

        ///<summary>
        ///GetMouseIndex Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetMouseIndex()
        {
            // Same conversion as GetIndex but for timeScaler.MousePosition.X, with results below 0
            // clamped to 0.
            int nSet = Convert.ToInt32(Convert.ToInt64((timeScaler.ViewStartTime.Ticks + ((float)timeScaler.MousePosition.X / timeScaler.Scale)))
                / (timeScaler.IndexDefaultTick));
            if (nSet < 0)
                nSet = 0;
            return nSet;            
        }//end int GetMouseIndex()

        ///<summary>
        ///GetIndex Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetIndex(int x)
        {
            // The tick from view start plus x / Scale is rounded to a whole tick before the
            // division by IndexDefaultTick. There is no clamp, so this can return a negative
            // index.
            return Convert.ToInt32(Convert.ToInt64((timeScaler.ViewStartTime.Ticks + ((float)x / timeScaler.Scale))) / (timeScaler.IndexDefaultTick));
        }//end int GetIndex()

        ///<summary>
        ///GetTickIndex Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetTickIndex(long tick)
        {
            try
            {
                // Tick 0 maps straight to frame 0.
                if (tick == 0)
                    return 0;
                // For example, 15,000,000 / 100,000 gives 150 when IndexDefaultTick is 100,000.
                // Any exception, such as an overflow in the Int32 conversion, gives 0.
                return Convert.ToInt32(tick / (timeScaler.IndexDefaultTick));
            }
            catch (Exception)
            {
                return 0;
            }
        }//end int GetTickIndex()

        ///<summary>
        ///GetIndexWidth Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public float GetIndexWidth()
        {
            // One frame's width in pixels: (StartTime + 1,000,000 ticks) × Scale / Gradation. With
            // StartTime at tick 0 from Init, Scale 0.0001 and Gradation 10, this gives 10 px.
            DateTime date = timeScaler.StartTime;
            date = date.AddTicks(1000000);
            return Convert.ToSingle(Convert.ToDouble(date.Ticks) * timeScaler.Scale / timeScaler.Gradation);
        }//end float GetIndexWidth()

        ///<summary>
        ///GetIndexTick Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public float GetIndexTick()
        {
            // One frame's length in ticks: (StartTime + 1,000,000) / Gradation. With StartTime at
            // tick 0 and Gradation 10, this gives 100,000. Every frame-to-tick conversion in this
            // class goes through this value.
            DateTime date = timeScaler.StartTime;
            date = date.AddTicks(1000000);
            return date.Ticks / timeScaler.Gradation;
        }//end float GetIndexTick()

        ///<summary>
        ///GetCurrentStartTick Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public long GetCurrentStartTick()
        {
            // Current frame times frame length, rounded by Convert.ToInt64; frame 12 with
            // 100,000-tick frames gives 1,200,000.
            return Convert.ToInt64(timeScaler.CurrentIndex * GetIndexTick());
        }//end long GetCurrentStartTick()

        ///<summary>
        ///GetIndexStartTick Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public long GetIndexStartTick(int nIndex)
        {
            // Same product for any frame. A negative frame gives a negative tick, which the
            // DateTime constructors used by callers reject.
            return Convert.ToInt64(nIndex * GetIndexTick());
        }//end long GetIndexStartTick()

        ///<summary>
        ///SetCurrentIndex Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetCurrentIndex()
        {
            // Moves the current frame to the frame under the mouse and pushes it to the core.
            timeScaler.CurrentIndex = GetMouseIndex();
            IndexFunction();
        }//end void  SetCurrentIndex()

        ///<summary>
        ///SetCurrentIndex Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetCurrentIndex(int nIndex)
        {
            // Sets the current frame and pushes it to the core.
            timeScaler.CurrentIndex = nIndex;
            IndexFunction();
        }//end void SetCurrentIndex()

        ///<summary>
        ///SetTimeIndex Method
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetTimeIndex(long tick)
        {            
            // Sets the current frame from a tick only; unlike SetCurrentIndex, the core is not
            // told.
            int n = GetTickIndex(tick);
            timeScaler.CurrentIndex = n;
        }//end void  SetTimeIndex()

        public TimelineRender()
        {

            // The scaler is created here, but Init sets its height, times and view.
            this.timeScaler = new TimeScaler();

            // The marker band is 25 px and the key band 38 px, which gives two 19 px rows. The
            // scale band's height comes from Init.
            this.m_ViewMarkerHeight = 25;
            this.m_TimeItemHeight = 38;

            MarkerBackgroundColor = Color.FromArgb(255, 255, 255);
            MarkerBackgroundLineColor = Color.FromArgb(175, 175, 175);

            MarkerTextColor = Color.FromArgb(00, 00, 128);
            MarkerSelectTextBrush = Brushes.Gray;
            MarkerTextBrush = Brushes.Black;

            MarkerSelectPolygonColor = Color.Gray;
            MarkerPolygonColor = Color.Black;
            MarkerMoveIndexColor = Color.BlueViolet;

            TimeItemBackgroundLineColor = Color.FromArgb(235, 235, 235);

            SelectKeyItemColor = Color.Gray;
            KeyItemMoveIndexColor = Color.BlueViolet;
            CameraItemMoveIndexColor = Color.BlueViolet;

            SelectBoxColor = Color.Red;
            SelectBoxLineColor = Color.LightGray;

            SelectBoxPolygonLineColor = Color.Red;
            SelectBoxPolygonFillColor = Color.FromArgb(255, 200, 200);

            TimeScalerBackgroundColor = Color.FromArgb(225, 225, 225);
            TimeScalerBackgroundLineColor = Color.FromArgb(175, 175, 175);
            TimeScalerKeyRangeBackgroundColor = Color.FromArgb(200, 200, 200);
            TimeScalerTextColor = Color.Black;
            IndexColor = Color.Red;


            // All collections are allocated here, and methods such as Release and
            // SetMoveItemUnSelect clear them without null checks.
            this.dicMarker = new Dictionary<int, Marker>();
            this.dicCameraItem = new Dictionary<int, CameraItem>();
            this.dicKeyItem = new Dictionary<int, KeyItem>();
            this.listCopyCameraID = new List<int>();
            this.listCopyKeyID = new List<int>();
            this.listMoveKeyItem = new List<KeyItem>();
            this.listMoveCameraItem = new List<CameraItem>();

        }//end TimelineRender()
    }//end class TimelineRender
}//end namespace Timeline.Control
