/*
 * Maps a time range onto a horizontal pixel axis for a timeline view and answers the drawing and
 * navigation questions that follow from that mapping. Callers set StartTime and EndTime, pick the
 * visible window with SetViewTime, then call SetScale with the view width, which stores pixels per
 * tick in Scale and a band index in ScaleType. Most other methods test Scale against the same
 * ladder of thresholds to pick a tick interval, zoom or pan step, label format or mark width, so a
 * change to one threshold has to be repeated in every table. ZoomIn, ZoomOut and the move methods
 * shift ViewStartTime and ViewEndTime, and only the zoom methods call SetScale again themselves.
 * With ViewRatio on, timeline ticks are shown as calendar dates counted from RatioStartTime, each
 * 1,000,000 ticks standing for 8640 seconds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Timeline
{
    /// <summary>
    /// 시간 비율 변환 클래스
    /// </summary>
    public class TimeScaler
    {
        /// <summary>
        /// The nType of MoveViewPosition and MoveViewPanning: 0 moves the view left, 1 right.
        /// </summary>
        public static class MoveDirection
        {
            public const int Left = 0;
            public const int Right = 1;
        }

        #region Member Variable
        /// <summary>
        /// Calendar origin for ratio mode: GetStringList and GetTimeString show a timeline tick t
        /// as this date plus floor(t / 1,000,000) * 8640 seconds.
        /// </summary>
        private DateTime dtRatioStartTime;              //전체 기간 시작 
        private DateTime dtStartTime;                   //전체 기간 시작 
        private DateTime dtEndTime;                     //전체 기간 끝
        private DateTime dtViewStartTime;               //화면에 보이는 영역의 기간 시작
        private DateTime dtViewEndTime;                 //화면에 보이는 영역의 기간 끝

        /// <summary>
        /// Pixel width last passed to SetScale; ZoomIn and ZoomOut reuse it to recompute Scale
        /// after they change the view.
        /// </summary>
        private int nViewWidth;                         //화면 영역 너비 
        private TimeSpan tsPriod;                       //화면에 보이는 영역의 Tick
        /// <summary>
        /// Pixels per tick, written by SetScale or the public Scale setter and 0 until then;
        /// GetTickFormXPos divides by it, so it needs SetScale first.
        /// </summary>
        private double dScale;                          //픽셀당 시간 비율
        /// <summary>
        /// Reference scale of 0.00001 pixels per tick, which is 100 pixels per second; the width
        /// methods return a multiplier times Scale / DefaultScale, so at exactly this scale the
        /// result equals the multiplier.
        /// </summary>
        public double DefaultScale;                     //픽셀당 시간 비율
        public long IndexDefaultTick;                     //픽셀당 시간 비율

        private int nHeight;                            //화면 높이
        /// <summary>
        /// Band index 0 to 12 picked by SetScale from Scale; GetRatio turns it into a factor.
        /// </summary>
        private int nScaleType;                         //화면 표시 타입(MS, 1/100S, S))

        private PointF ptMouse;                         //마우스 위치

        public int CurrentIndex;

        public int MarkerIndex;                         //마커 인덱스
        public int MarkerSelectIndex;                   //마커선택

        public int KeyItemSelectIndex;                  //마커선택
        public int CameraItemSelectIndex;                  //마커선택
        public int MoveItemSelectIndex;                  //마커선택

        public int Gradation;
        /// <summary>
        /// Switches labels and several step tables from plain seconds to calendar dates counted
        /// from RatioStartTime; read by GrationValue, ZoomValue, GetStringList, GetTimeString,
        /// GetReviseIndexWidth and GetRatio.
        /// </summary>
        public bool ViewRatio;                          //Ratio 보여주기
        /// <summary>
        /// Starts at 1 but every GetRatioValue call overwrites it with 8640.
        /// </summary>
        public int nViewRatio;                           //Ratio 비율

        #endregion
        #region Properies
        public DateTime RatioStartTime
        {
            get { return dtRatioStartTime; }
            set { dtRatioStartTime = value; }

        }
        /// <summary>
        /// Origin of the tick grid once cut to whole seconds, and the value the left-move methods
        /// reset the view start to; ZoomOut only extends the view end while it stays before
        /// EndTime.
        /// </summary>
        public DateTime StartTime           //일렉션 전체 시간          
        {
            get { return dtStartTime; }
            set { dtStartTime = value; }
        }
        public DateTime EndTime             //일렉션 전체 시간          
        {
            get { return dtEndTime; }
            set { dtEndTime = value; }
        }
        public DateTime ViewStartTime       //뷰 시작 시간          
        {
            get { return dtViewStartTime; }
            set { dtViewStartTime = value; }
        }
        public DateTime ViewEndTime        //뷰 종료 시간            
        {
            get { return dtViewEndTime; }
            set { dtViewEndTime = value; }
        }
        public int m_nViewWidth        //이미지 영역 가로 길이            
        {
            get { return nViewWidth; }
            set { nViewWidth = value; }
        }

        public TimeSpan Priod       //뷰 영역의 시간 길이            
        {
            get { return tsPriod; }
            set { tsPriod = value; }
        }
        public double Scale             //픽셀당 시간  DefaultScale
        {
            get { return dScale; }
            set { dScale = value; }
        }
        public int Height                  //이미지 영역 세로 길이           
        {
            get { return nHeight; }
            set { nHeight = value; }
        }
        public int ScaleType                //화면 표시 타입(MS, 1/100S, S))          
        {
            get { return nScaleType; }
            set { nScaleType = value; }
        }
        public PointF MousePosition     //마우스 위치          
        {
            get { return ptMouse; }
            set { ptMouse = value; }
        }

        #endregion
        #region Member Function
        /// <summary>
        /// Scale stays 0 and every DateTime field stays DateTime.MinValue here, so SetViewTime and
        /// SetScale must run before drawing or navigation.
        /// </summary>
        public TimeScaler()
        {
            DefaultScale = 0.00001;
            IndexDefaultTick = 500000L;
            Gradation = 2;
            nViewRatio = 1;
            ScaleType = 0;
        }


        /// <summary>
        /// Stores the window only; Scale and ScaleType keep their old values until SetScale is
        /// called with the view width.
        /// </summary>
        public void SetViewTime(DateTime dtStart, DateTime dtEnd)
        {
            ViewStartTime = dtStart;
            ViewEndTime = dtEnd;
        }

        /// <summary>
        /// Scale is width divided by the view span in ticks. E.g. 1000 px over a 10 s view
        /// (100,000,000 ticks) gives 0.00001, which is not above 0.00001 but is above 0.0000053, so
        /// ScaleType becomes 4; 1000 px over 1 s gives 0.0001 and ScaleType 0.
        /// </summary>
        public void SetScale(int nWidth)
        {
            this.m_nViewWidth = nWidth;
            // A zero span makes the double division give positive infinity for a positive width,
            // which lands in band 0; a start after the end gives a negative Scale that matches no
            // band.
            long tmpTime = this.ViewEndTime.Ticks - this.ViewStartTime.Ticks;

            this.Scale = (double)nWidth / tmpTime;

            // Bands are tested from the largest scale down and the first match wins; a value equal
            // to a threshold drops to the next band.
            if (Scale > 0.0000807)
            {
                ScaleType = 0;
            }
            else if (Scale > 0.0000504)
            {
                ScaleType = 1;
            }
            else if (Scale > 0.0000269)
            {
                ScaleType = 2;
            }
            else if (Scale > 0.00001)
            {
                ScaleType = 3;
            }
            else if (Scale > 0.0000053)
            {
                ScaleType = 4;
            }
            else if (Scale > 0.0000025)
            {
                ScaleType = 5;
            }
            else if (Scale > 0.00000099)
            {
                ScaleType = 6;
            }
            else if (Scale > 0.00000037)
            {
                ScaleType = 7;
            }
            else if (Scale > 0.00000017)
            {
                // This band and the next both give 8, so the fourteen thresholds yield only
                // thirteen ScaleType values and every type from 9 on sits one band lower than its
                // position in the other tables.
                ScaleType = 8;
            }
            else if (Scale > 0.00000016669)
            {
                ScaleType = 8;
            }
            else if (Scale > 0.000000053)
            {
                ScaleType = 9;
            }
            else if (Scale > 0.00000005)
            {
                ScaleType = 10;
            }
            else if (Scale > 0.0000000128)
            {
                ScaleType = 11;
            }
            else if (Scale > 0.00000000578)
            {
                // Scales at or below 0.00000000578, and negative or NaN scales, match nothing, so
                // ScaleType keeps whatever value it had before.
                ScaleType = 12;
            }
        }

        /// <summary>
        /// 주어진 시간으로 부터 보이는 시간 시작 기준으로 눈금 시간 계산
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public DateTime GetReviseDateTime(DateTime dt)
        {
            // The grid starts from StartTime cut to whole seconds, with sub-second ticks dropped
            // and Kind left unspecified, so every tick mark lies a whole number of GrationValue
            // steps from that point.
            DateTime rDate = new DateTime(this.StartTime.Year, this.StartTime.Month,
                                            this.StartTime.Day, this.StartTime.Hour, this.StartTime.Minute,
                                            this.StartTime.Second);
            // Steps forward until reaching ViewStartTime, then steps back once if it overshot,
            // giving the last grid point at or before the view start. E.g. origin 0 s, step 1 s,
            // view from 2.5 s: visits 0, 1, 2, 3 s, and since 3 > 2.5 returns 2 s. The loop count
            // grows with (ViewStartTime - StartTime) / step.
            while (rDate < this.ViewEndTime)
            {
                if (rDate < this.ViewStartTime)
                {
                    rDate = rDate.AddTicks(this.GrationValue());
                }
                else
                {
                    if (rDate == this.ViewStartTime)
                    {
                        break;
                    }
                    else
                    {
                        rDate = rDate.AddTicks(-this.GrationValue());
                        break;
                    }
                }
            }

            // If the cut-down start already lies at or after ViewEndTime the loop never runs and
            // that start is returned as is.
            return rDate;
        }

        /// <summary>
        /// 눈금의 너비 설정
        /// </summary>
        /// <returns></returns>
        public float GetDefaultWidth()
        {
            // Result is multiplier * Scale / DefaultScale, with the multiplier rising from 1 to
            // 10000 as Scale falls. E.g. Scale 0.00001 falls in the band above 0.0000053: 10 *
            // 0.00001 / 0.00001 = 10 px.
            double dWidth = 0;

            if (this.Scale > 0.0000807)
            {
                dWidth = 1 * this.Scale / this.DefaultScale;
            }
            else if (this.Scale > 0.0000504)
            {
                dWidth = 1 * this.Scale / this.DefaultScale;
            }
            else if (this.Scale > 0.0000269)
            {
                dWidth = 2 * this.Scale / DefaultScale;
            }
            else if (this.Scale > 0.00001)
            {
                dWidth = 5 * this.Scale / DefaultScale;
            }
            else if (this.Scale > 0.0000053)
            {
                dWidth = 10 * this.Scale / DefaultScale;
            }
            else if (this.Scale > 0.0000025)
            {
                dWidth = 20 * this.Scale / DefaultScale;
            }
            else if (this.Scale > 0.00000099)
            {
                dWidth = 50 * this.Scale / DefaultScale;
            }
            else if (this.Scale > 0.00000037)
            {
                dWidth = 100 * this.Scale / DefaultScale;
            }
            else if (this.Scale > 0.00000017)
            {
                dWidth = 200 * this.Scale / DefaultScale;
            }
            else if (this.Scale > 0.00000016669)
            {
                dWidth = 500 * this.Scale / DefaultScale;
            }
            else if (this.Scale > 0.000000053)
            {
                dWidth = 1000 * this.Scale / DefaultScale;
            }
            else if (this.Scale > 0.00000005)
            {
                dWidth = 2000 * this.Scale / DefaultScale;
            }
            else if (this.Scale > 0.0000000128)
            {
                dWidth = 5000 * this.Scale / DefaultScale;
            }
            else if (this.Scale > 0.00000000578)
            {
                dWidth = 10000 * this.Scale / DefaultScale;
            }

            // Scales at or below 0.00000000578 match no band and return 0.
            return (float)dWidth;
        }

        /// <summary>
        /// 인덱스의 너비를 구한다.(동영상 시간바가 구분되어 있기 때문에 일단 구분)
        /// </summary>
        /// <returns></returns>
        public float GetReviseIndexWidth()
        {
            // The four largest-scale bands give 5 * Scale / DefaultScale; lower bands give
            // multiplier * 10 * Scale / DefaultScale, with multipliers 10, 20, 50 and up without
            // ratio and 12, 24, 48, 144, 288 with it.
            double dWidth = 0;

            if (this.ViewRatio)
            {
                if (this.Scale > 0.0000807)
                {
                    dWidth = 1 * this.Scale * 5 / this.DefaultScale;
                }
                else if (this.Scale > 0.0000504)
                {
                    dWidth = 1 * this.Scale * 5 / this.DefaultScale;
                }
                else if (this.Scale > 0.0000269)
                {
                    dWidth = 1 * this.Scale * 5 / this.DefaultScale;
                }
                else if (this.Scale > 0.00001)
                {
                    dWidth = 1 * this.Scale * 5 / this.DefaultScale;
                }
                else if (this.Scale > 0.0000053)
                {
                    // E.g. Scale 0.00001 gives 12 * 0.00001 * 10 / 0.00001 = 120 here, against 10
                    // * 10 = 100 without ratio.
                    dWidth = 12 * this.Scale * 10 / this.DefaultScale;
                }
                else if (this.Scale > 0.0000025)
                {
                    dWidth = 24 * this.Scale * 10 / this.DefaultScale;
                }
                else if (this.Scale > 0.00000099)
                {
                    dWidth = 48 * this.Scale * 10 / this.DefaultScale;
                }
                else if (this.Scale > 0.00000037)
                {
                    dWidth = 144 * this.Scale * 10 / this.DefaultScale;
                }
                else if (this.Scale > 0.00000017)
                {
                    dWidth = 288 * this.Scale * 10 / this.DefaultScale;
                }
                else
                {
                    // In ratio mode every scale at or below 0.00000017, zero and negative
                    // included, uses the 288 multiplier, so this branch does not return 0 for
                    // positive scales.
                    dWidth = 288 * this.Scale * 10 / this.DefaultScale;
                }
            }
            else
            {
                if (this.Scale > 0.0000807)
                {
                    dWidth = 1 * this.Scale * 5 / this.DefaultScale;
                }
                else if (this.Scale > 0.0000504)
                {
                    dWidth = 1 * this.Scale * 5 / this.DefaultScale;
                }
                else if (this.Scale > 0.0000269)
                {
                    dWidth = 1 * this.Scale * 5 / this.DefaultScale;
                }
                else if (this.Scale > 0.00001)
                {
                    dWidth = 1 * this.Scale * 5 / this.DefaultScale;
                }
                else if (this.Scale > 0.0000053)
                {
                    dWidth = 10 * this.Scale * 10 / this.DefaultScale;
                }
                else if (this.Scale > 0.0000025)
                {
                    dWidth = 20 * this.Scale * 10 / this.DefaultScale;
                }
                else if (this.Scale > 0.00000099)
                {
                    dWidth = 50 * this.Scale * 10 / this.DefaultScale;
                }
                else if (this.Scale > 0.00000037)
                {
                    dWidth = 100 * this.Scale * 10 / this.DefaultScale;
                }
                else if (this.Scale > 0.00000017)
                {
                    dWidth = 200 * this.Scale * 10 / this.DefaultScale;
                }
                else if (this.Scale > 0.00000016669)
                {
                    dWidth = 500 * this.Scale * 10 / this.DefaultScale;
                }
                else if (this.Scale > 0.000000053)
                {
                    dWidth = 1000 * this.Scale * 10 / this.DefaultScale;
                }
                else if (this.Scale > 0.00000005)
                {
                    dWidth = 2000 * this.Scale * 10 / this.DefaultScale;
                }
                else if (this.Scale > 0.0000000128)
                {
                    dWidth = 5000 * this.Scale * 10 / this.DefaultScale;
                }
                else if (this.Scale > 0.00000000578)
                {
                    dWidth = 10000 * this.Scale * 10 / this.DefaultScale;
                }
            }


            // Without ratio, scales at or below 0.00000000578 leave dWidth at 0.
            return (float)dWidth;
        }

        /// <summary>
        /// 시간축범위 좌표를 구한다.
        /// </summary>
        /// <param name="tick"></param>
        /// <returns></returns>
        public float GetXPosition(long tick)
        {
            // Pixel offset from the view start, (tick - ViewStartTime.Ticks) * Scale, written as
            // two products. E.g. view starting at tick 0, Scale 0.00001, tick 50,000,000 gives
            // 500. Ticks before the view give negative x and ticks past the end exceed the width;
            // nothing is clamped.
            double fPos = (tick) * this.Scale - this.ViewStartTime.Ticks * this.Scale;
            // The double reaches float through its string form, formatted and parsed with the
            // current culture.
            return float.Parse(fPos.ToString());
        }


        /// <summary>
        /// 확대
        /// </summary>
        public void ZoomIn()
        {
            // Shrinks the view by ZoomValue ticks at each end, then recomputes Scale and ScaleType
            // with the stored width. E.g. width 1000 and span 20,000,000 ticks: Scale 0.00005,
            // step 5,000,000, new span 10,000,000 and Scale 0.0001.
            try
            {
                long tmpTime = this.ViewEndTime.Ticks - this.ViewStartTime.Ticks;
                // Refuses once the view already has more than 0.0000807 pixels per tick, the
                // band-0 limit; the ratio is rebuilt from the view times rather than read from
                // Scale.
                if (m_nViewWidth / (double)tmpTime > 0.0000807)
                    return;

                // A start less than one step from tick 0 stays put, so only the end moves;
                // ZoomValue reads the old Scale, which does not change until SetScale runs below.
                if (this.ViewStartTime.Ticks < ZoomValue())
                    this.ViewStartTime = this.ViewStartTime;
                else
                    this.ViewStartTime = this.ViewStartTime.AddTicks(ZoomValue());

                // An end before tick 10,000,000 (one second) is likewise left in place.
                if (this.ViewEndTime.Ticks < 10000000)
                    this.ViewEndTime = this.ViewEndTime;
                else
                    this.ViewEndTime = this.ViewEndTime.AddTicks(-ZoomValue());
                // Runs only if both edits succeed; an ArgumentOutOfRangeException from AddTicks
                // skips it, is swallowed by the empty catch, and leaves any edit already made in
                // place.
                SetScale(m_nViewWidth);

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 축소
        /// </summary>
        public void ZoomOut()
        {
            // Widens the view by ZoomValue ticks at each end and refreshes Scale with the stored
            // width.
            try
            {
                long tmpTime = this.ViewEndTime.Ticks - this.ViewStartTime.Ticks;
                // Refuses once the view has fewer than 0.00000017 pixels per tick; e.g. 1000 px
                // over 10,000,000,000 ticks gives 0.0000001, so nothing changes.
                if (m_nViewWidth / (double)tmpTime < 0.00000017)
                    return;

                // A start less than one step from tick 0 stays put, which keeps the start tick
                // from going negative, something AddTicks would reject.
                if (this.ViewStartTime.Ticks < ZoomValue())
                    this.ViewStartTime = this.ViewStartTime;
                else
                    this.ViewStartTime = this.ViewStartTime.AddTicks(-ZoomValue());

                // The end grows only if the widened end stays strictly before EndTime; otherwise
                // it is not clamped to EndTime, so near the end only the start moves.
                if (this.ViewEndTime.AddTicks(ZoomValue()) < this.EndTime)
                    this.ViewEndTime = this.ViewEndTime.AddTicks(ZoomValue());

                // Recomputed even when only one edge moved, so ScaleType follows the new span.
                SetScale(m_nViewWidth);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 확대 축소시에 더하거나 뺄 틱의 크기를 결정한다.
        /// </summary>
        /// <returns></returns>
        public long ZoomValue()
        {
            // Zoom step in ticks for the current Scale band, e.g. 5,000,000 ticks (0.5 s) per side
            // at Scale 0.00005. Ratio mode follows the same table but stops at 200,000,000 for
            // every scale at or below 0.00000037.
            if (this.ViewRatio)
            {
                if (this.Scale > 0.0000807)
                {
                    return 1000000;
                }
                else if (this.Scale > 0.0000504)
                {
                    return 2000000;
                }
                else if (this.Scale > 0.0000269)
                {
                    return 5000000;
                }
                else if (this.Scale > 0.00001)
                {
                    return 10000000;
                }
                else if (this.Scale > 0.0000053)
                {
                    return 20000000;
                }
                else if (this.Scale > 0.0000025)
                {
                    return 50000000;
                }
                else if (this.Scale > 0.00000099)
                {
                    // This band and the one above both give 50,000,000 ticks.
                    return 50000000;
                }
                else if (this.Scale > 0.00000037)
                {
                    return 100000000;
                }
                return 200000000;
            }
            else
            {
                if (this.Scale > 0.0000807)
                {
                    return 1000000;
                }
                else if (this.Scale > 0.0000504)
                {
                    return 2000000;
                }
                else if (this.Scale > 0.0000269)
                {
                    return 5000000;
                }
                else if (this.Scale > 0.00001)
                {
                    return 10000000;
                }
                else if (this.Scale > 0.0000053)
                {
                    return 20000000;
                }
                else if (this.Scale > 0.0000025)
                {
                    return 50000000;
                }
                else if (this.Scale > 0.00000099)
                {
                    return 50000000;
                }
                else if (this.Scale > 0.00000037)
                {
                    return 100000000;
                }
                else if (this.Scale > 0.00000017)
                {
                    return 200000000;
                }
                else if (this.Scale > 0.00000016669)
                {
                    return 500000000;
                }
                else if (this.Scale > 0.000000053)
                {
                    return 1000000000;
                }
                else if (this.Scale > 0.00000005)
                {
                    return 2000000000;
                }
                else if (this.Scale > 0.0000000128)
                {
                    return 5000000000;
                }
                else if (this.Scale > 0.00000000578)
                {
                    return 10000000000;
                }
                // Any scale at or below 0.00000000578, including 0 before SetScale, gets the
                // largest step.
                return 20000000000;
            }
        }


        public long GetRatioValue()
        {
            // Stores 8640 in nViewRatio on every call and returns it; GetStringList and
            // GetTimeString use it as the seconds of calendar time for each 1,000,000 timeline
            // ticks.
            this.nViewRatio = 8640;
            return (long)this.nViewRatio;
        }


        /// <summary>
        /// 눈금의 시간 간격을 결정한다.
        /// </summary>
        /// <returns></returns>
        public long GrationValue()
        {
            // Tick-mark spacing in ticks, used by GetReviseDateTime and GetStringList to step the
            // grid. E.g. Scale 0.00001 gives 10,000,000 ticks (1 s), so marks fall 10,000,000 *
            // 0.00001 = 100 px apart. Ratio mode differs only in the three largest-scale bands,
            // which use 5,000,000.
            if (this.ViewRatio)
            {
                if (this.Scale > 0.0000807)
                {
                    return 5000000;
                }
                else if (this.Scale > 0.0000504)
                {
                    return 5000000;
                }
                else if (this.Scale > 0.0000269)
                {
                    return 5000000;
                }
                else if (this.Scale > 0.00001)
                {
                    return 5000000;
                }
                else if (this.Scale > 0.0000053)
                {
                    return 10000000;
                }
                else if (this.Scale > 0.0000025)
                {
                    return 20000000;
                }
                else if (this.Scale > 0.00000099)
                {
                    return 50000000;
                }
                else if (this.Scale > 0.00000037)
                {
                    return 100000000;
                }
                else if (this.Scale > 0.00000017)
                {
                    return 200000000;
                }
                else if (this.Scale > 0.00000016669)
                {
                    return 500000000;
                }
                else if (this.Scale > 0.000000053)
                {
                    return 1000000000;
                }
                else if (this.Scale > 0.00000005)
                {
                    return 2000000000;
                }
                else if (this.Scale > 0.0000000128)
                {
                    return 5000000000;
                }
                else if (this.Scale > 0.00000000578)
                {
                    return 10000000000;
                }
                // Scales at or below 0.00000000578, including 0 before SetScale, get
                // 20,000,000,000 ticks.
                return 20000000000;
            }
            else
            {
                // Without ratio this table matches MoveValue entry for entry.
                if (this.Scale > 0.0000807)
                {
                    return 1000000;
                }
                else if (this.Scale > 0.0000504)
                {
                    return 1000000;
                }
                else if (this.Scale > 0.0000269)
                {
                    return 2000000;
                }
                else if (this.Scale > 0.00001)
                {
                    return 5000000;
                }
                else if (this.Scale > 0.0000053)
                {
                    return 10000000;
                }
                else if (this.Scale > 0.0000025)
                {
                    return 20000000;
                }
                else if (this.Scale > 0.00000099)
                {
                    return 50000000;
                }
                else if (this.Scale > 0.00000037)
                {
                    return 100000000;
                }
                else if (this.Scale > 0.00000017)
                {
                    return 200000000;
                }
                else if (this.Scale > 0.00000016669)
                {
                    return 500000000;
                }
                else if (this.Scale > 0.000000053)
                {
                    return 1000000000;
                }
                else if (this.Scale > 0.00000005)
                {
                    return 2000000000;
                }
                else if (this.Scale > 0.0000000128)
                {
                    return 5000000000;
                }
                else if (this.Scale > 0.00000000578)
                {
                    return 10000000000;
                }
                return 20000000000;
            }
        }

        /// <summary>
        /// 전체 눈금의 리스트 얻기
        /// </summary>
        /// <returns></returns>
        public List<DateTime> GetStringList()
        {
            // Builds the marks for the visible window on the same grid as GetReviseDateTime, then
            // in ratio mode at small scales replaces them with month or quarter starts.
            DateTime rDate = new DateTime(this.StartTime.Year, this.StartTime.Month,
                                            this.StartTime.Day, this.StartTime.Hour, this.StartTime.Minute,
                                            this.StartTime.Second);

            List<DateTime> arrList = new List<DateTime>();

            // Collects grid points from the last one at or before ViewStartTime up to the last one
            // before ViewEndTime. E.g. origin 0 s, step 1 s, view 2.5 s to 5 s: the first point
            // past the start is 3 s, so 2 s is put ahead of it, giving 2, 3, 4 s.
            while (rDate < this.ViewEndTime)
            {
                if (rDate < this.ViewStartTime)
                {
                    rDate = rDate.AddTicks(this.GrationValue());
                }
                else
                {
                    if (rDate == this.ViewStartTime)
                    {
                        arrList.Add(rDate);
                        rDate = rDate.AddTicks(this.GrationValue());
                    }
                    else
                    {
                        // The Count check limits the extra earlier point to the first point found
                        // past ViewStartTime.
                        if (arrList.Count == 0)
                            arrList.Add(rDate.AddTicks(-this.GrationValue())); //비율이 일치 하지 않아 추가

                        arrList.Add(rDate);
                        rDate = rDate.AddTicks(this.GrationValue());
                    }
                }
            }
            //눈금 표시 일수정 DateTime (Month, day //hour//min//sec)  2번 비율 변환 (년//시//분//초//)
            if (this.ViewRatio && this.Scale <= 0.00000037)
            {
                // This branch covers ratio mode with Scale above 0.00000017 and up to 0.00000037
                // and keeps month starts; the else branch covers smaller scales and keeps quarter
                // starts.
                if (this.Scale > 0.00000017)
                {


                    // Maps the first grid point to a date: whole millions of ticks times 8640
                    // seconds after RatioStartTime, so tick 3,000,000 becomes 25,920 s after the
                    // origin. An empty list makes arrList[0] throw ArgumentOutOfRangeException,
                    // which nothing here catches.
                    long tmpStart = ((long)((arrList[0].Ticks * 0.000001)));
                    tmpStart *= this.GetRatioValue();
                    System.DateTime startTime = this.RatioStartTime.AddSeconds(tmpStart);

                    long tmpEnd = ((long)((arrList[arrList.Count - 1].Ticks * 0.000001)));  //매우 좁은 범위 dx 2초범위 밑일시 4초 차이남
                    tmpEnd *= this.GetRatioValue();
                    System.DateTime endTime = this.RatioStartTime.AddSeconds(tmpEnd);

                    List<DateTime> tmpArrList = new List<DateTime>();
                    // Walks the mapped range one day at a time with the end excluded, keeping days
                    // whose Day is 1; every step keeps the time of day of startTime.
                    for (DateTime i = startTime; i < endTime; i = i.AddDays(1))
                    {
                        if (i.Day == 1)
                        {
                            // Maps the date back to timeline ticks by dividing the ticks since
                            // RatioStartTime by 8640 and then 10 in integer arithmetic, i.e. by
                            // 86,400. E.g. 25,920 s is 259,200,000,000 ticks, / 8640 = 30,000,000,
                            // / 10 = 3,000,000.
                            long dt = i.Ticks - this.RatioStartTime.Ticks;


                            DateTime atime = new DateTime(dt);
                            long Ratio = this.GetRatioValue();
                            long tRatio = (long)((double)((dt / Ratio) / 10)); //10배
                            DateTime time = new DateTime(tRatio);   //시간 비율 수정
                            tmpArrList.Add(time);

                           



                        }
                    }

                    // The new list replaces the grid points entirely and is empty when no month
                    // start falls inside the range.
                    arrList = tmpArrList;


                }
                else
                {
                    long tmpStart = ((long)((arrList[0].Ticks * 0.000001)));
                    tmpStart *= this.GetRatioValue();
                    System.DateTime startTime = this.RatioStartTime.AddSeconds(tmpStart);

                    long tmpEnd = ((long)((arrList[arrList.Count - 1].Ticks * 0.000001)));
                    tmpEnd *= this.GetRatioValue();
                    System.DateTime endTime = this.RatioStartTime.AddSeconds(tmpEnd);
                    List<DateTime> tmpArrList = new List<DateTime>();
                    for (DateTime i = startTime; i < endTime; i = i.AddDays(1))
                    {
                        // Keeps only the first day of January, April, July and October, one mark
                        // per quarter, mapped back the same way.
                        if (i.Month == 1 || i.Month == 4 || i.Month == 7 || i.Month == 10)
                        {
                            if (i.Day == 1)
                            {
                                long dt = i.Ticks - this.RatioStartTime.Ticks;


                                DateTime atime = new DateTime(dt);
                                long Ratio = this.GetRatioValue();
                                long tRatio = (long)((double)((dt / Ratio) / 10)); //10배
                                DateTime time = new DateTime(tRatio);   //시간 비율 수정
                                tmpArrList.Add(time);





                            }
                        }
                    }

                    arrList = tmpArrList;
                }
            }
            // Outside ratio mode, or above Scale 0.00000037, the grid points come back as walked.
            return arrList;
        }


        /// <summary>
        /// 해당 시간에 대한 문자열을 구한다.
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public string GetTimeString(DateTime dt)
        {
            // Ratio mode maps dt to a date the same way as GetStringList and shows the hour for
            // the four largest-scale bands, minutes for the next four and seconds below; otherwise
            // the label is elapsed seconds from tick 0.
            string time = string.Empty;
            DateTime dtime;
            if (this.ViewRatio)
            {
                long tmpStart = ((long)((dt.Ticks * 0.000001))); //비율을 위해 
                tmpStart *= this.GetRatioValue();
                dtime = this.RatioStartTime.AddSeconds(tmpStart);

                if (this.Scale > 0.0000807)
                {
                    time = dtime.ToString("yyyy-MM-dd HH 시");
                }
                else if (this.Scale > 0.0000504)
                {
                    time = dtime.ToString("yyyy-MM-dd HH 시");
                }
                else if (this.Scale > 0.0000269)
                {
                    time = dtime.ToString("yyyy-MM-dd HH 시");
                }
                else if (this.Scale > 0.00001)
                {
                    time = dtime.ToString("yyyy-MM-dd HH 시");
                }
                else if (this.Scale > 0.0000053)
                {
                    time = dtime.ToString("yyyy-MM-dd mm 분");
                }
                else if (this.Scale > 0.0000025)
                {
                    time = dtime.ToString("yyyy-MM-dd mm 분");
                }
                else if (this.Scale > 0.00000099)
                {
                    time = dtime.ToString("yyyy-MM-dd mm 분");
                }
                else if (this.Scale > 0.00000037)
                {
                    time = dtime.ToString("yyyy-MM-dd mm 분");
                }
                else if (this.Scale > 0.00000017)
                {
                    time = dtime.ToString("yyyy-MM-dd ss 초");
                }
                else if (this.Scale > 0.00000016669)
                {
                    // At 0.00000017 and below only dates in January, April, July or October get a
                    // label; any other month returns the empty string.
                    if (dtime.Month == 1)
                    {
                        time = dtime.ToString("yyyy-MM-dd ss 초");
                    }
                    if (dtime.Month == 4)
                    {
                        time = dtime.ToString("yyyy-MM-dd ss 초");
                    }
                    if (dtime.Month == 7)
                    {
                        time = dtime.ToString("yyyy-MM-dd ss 초");
                    }
                    if (dtime.Month == 10)
                    {
                        time = dtime.ToString("yyyy-MM-dd ss 초");
                    }
                }
                else
                {
                    if (dtime.Month == 1)
                    {
                        time = dtime.ToString("yyyy-MM-dd ss 초");
                    }
                    if (dtime.Month == 4)
                    {
                        time = dtime.ToString("yyyy-MM-dd ss 초");
                    }
                    if (dtime.Month == 7)
                    {
                        time = dtime.ToString("yyyy-MM-dd ss 초");
                    }
                    if (dtime.Month == 10)
                    {
                        time = dtime.ToString("yyyy-MM-dd ss 초");
                    }
                }
            }
            else
            {
                // Ticks times 0.0000001 is seconds, so 25,000,000 ticks gives "t : 2.5s", with the
                // number formatted in the current culture.
                time = string.Format("t : {0}", dt.Ticks * 0.0000001);
                time += "s";
            }

            return time;
        }

         /// <summary>
        /// 뷰영역을 마우스 이동량 만큼 이동 시킨다.
        /// </summary>
        /// <param name="nType"></param> 0 : 짧아짐 1 : 길어짐
        /// <param name="x"></param> 길이
        public void MoveViewPosition(int nType, float x)
        {
            // Any nType other than MoveDirection.Left takes the right branch. x becomes a tick
            // offset through GetTickFormXPos, e.g. x 20 at Scale 0.00001 gives 2,000,000 ticks
            // (0.2 s); Left moves both edges earlier by it, Right later.
            if (nType == MoveDirection.Left)
            {
                try
                {
                    long tick = this.GetTickFormXPos(x);
                    // The check tests the same shifted start that the move below applies. When the
                    // check triggers, only the
                    // start is reset to StartTime and ViewEndTime is left as it was.
                    if (this.ViewStartTime.Ticks - tick < 0)
                    {
                        // The span changes here, so a caller that needs a matching Scale has to
                        // call SetScale again.
                        this.ViewStartTime = this.StartTime;
                    }
                    else
                    {
                        this.ViewStartTime = this.ViewStartTime.AddTicks(-tick);
                        this.ViewEndTime = this.ViewEndTime.AddTicks(-tick);
                    }
                }
                catch (Exception ex)
                {

                }
            }
            else
            {
                // This branch has no bound and no try, so an OverflowException from
                // GetTickFormXPos or an ArgumentOutOfRangeException from AddTicks reaches the
                // caller.
                long tick = this.GetTickFormXPos(x);
                this.ViewStartTime = this.ViewStartTime.AddTicks(tick);
                this.ViewEndTime = this.ViewEndTime.AddTicks(tick);
            }
        }

        /// <summary>
        /// 뷰영역을 마우스로 좌우 이동
        /// </summary>
        /// <param name="nType"></param>
        /// <param name="x"></param>
        public void MoveViewPanning(int nType, float x)
        {
            // The Left branch adds the offset rather than subtracting it, so here the sign of x
            // sets the direction: a negative x moves the view earlier.
            if (nType == MoveDirection.Left)
            {
                try
                {
                    long tick = this.GetTickFormXPos(x);
                    // When the shifted start would fall below tick 0, only the start is set to
                    // StartTime and the end stays.
                    if (this.ViewStartTime.Ticks + tick < 0)
                    {
                        this.ViewStartTime = this.StartTime;
                    }
                    else
                    {
                        this.ViewStartTime = this.ViewStartTime.AddTicks(tick);
                        this.ViewEndTime = this.ViewEndTime.AddTicks(tick);
                    }
                }
                catch (Exception ex)
                {

                }
            }
            else
            {
                // Same shift as the Left branch's else part, without the guard or the catch.
                long tick = this.GetTickFormXPos(x);
                this.ViewStartTime = this.ViewStartTime.AddTicks(tick);
                this.ViewEndTime = this.ViewEndTime.AddTicks(tick);
            }
        }


        /// <summary>
        /// x좌표값을 이용하여 세로 좌표에 대한 Tick을 계산한다.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public long GetTickFormXPos(float x)
        {
            // Divides the pixel distance by Scale and rounds with Convert.ToInt64, halves to even;
            // e.g. x 50 at Scale 0.00001 gives 5,000,000. With Scale 0 the quotient is infinite or
            // NaN and Convert.ToInt64 throws OverflowException.
            return Convert.ToInt64(x / this.Scale);
        }


        /// <summary>
        /// 뷰영역을 마우스로 좌우 이동 View값
        /// </summary>
        public long MoveValue()
        {
            // Pan step in ticks for the current band; it does not read ViewRatio.
            if (this.Scale > 0.0000807)
            {
                return 1000000;
            }
            else if (this.Scale > 0.0000504)
            {
                return 1000000;
            }
            else if (this.Scale > 0.0000269)
            {
                return 2000000;
            }
            else if (this.Scale > 0.00001)
            {
                return 5000000;
            }
            else if (this.Scale > 0.0000053)
            {
                return 10000000;
            }
            else if (this.Scale > 0.0000025)
            {
                return 20000000;
            }
            else if (this.Scale > 0.00000099)
            {
                return 50000000;
            }
            else if (this.Scale > 0.00000037)
            {
                return 100000000;
            }
            else if (this.Scale > 0.00000017)
            {
                return 200000000;
            }
            else if (this.Scale > 0.00000016669)
            {
                return 500000000;
            }
            else if (this.Scale > 0.000000053)
            {
                return 1000000000;
            }
            else if (this.Scale > 0.00000005)
            {
                return 2000000000;
            }
            else if (this.Scale > 0.0000000128)
            {
                return 5000000000;
            }
            else if (this.Scale > 0.00000000578)
            {
                return 10000000000;
            }
                return 20000000000;
        }

        #endregion
        /// <summary>
        /// Factor for each ScaleType; the two lists differ only for types 2 to 4, giving 4, 12, 24
        /// with ratio and 5, 10, 20 without. Type 12 and any other value fall through to 1.
        /// </summary>
        public float GetRatio()
        {
            if (ViewRatio)
            {

                if (this.ScaleType == 0)
                    return 1;
                else if (this.ScaleType == 1)
                    return 2;
                else if (this.ScaleType == 2)
                    return 4;
                else if (this.ScaleType == 3)
                    return 12;
                else if (this.ScaleType == 4)
                    return 24;

                else if (this.ScaleType == 5)
                    return 50;
                else if (this.ScaleType == 6)
                    return 100;
                else if (this.ScaleType == 7)
                    return 200;
                else if (this.ScaleType == 8)
                    return 500;
                else if (this.ScaleType == 9)
                    return 1000;
                else if (this.ScaleType == 10)
                    return 2000;
                else if (this.ScaleType == 11)
                    return 5000;
                
                return 1;


            }
            else
            {
                if (this.ScaleType == 0)
                    return 1;
                else if (this.ScaleType == 1)
                    return 2;
                else if (this.ScaleType == 2)
                    return 5;
                else if (this.ScaleType == 3)
                    return 10;
                else if (this.ScaleType == 4)
                    return 20;

                else if (this.ScaleType == 5)
                    return 50;
                else if (this.ScaleType == 6)
                    return 100;
                else if (this.ScaleType == 7)
                    return 200;
                else if (this.ScaleType == 8)
                    return 500;
                else if (this.ScaleType == 9)
                    return 1000;
                else if (this.ScaleType == 10)
                    return 2000;
                else if (this.ScaleType == 11)
                    return 5000;


                return 1;

            }
        }
    }
}
