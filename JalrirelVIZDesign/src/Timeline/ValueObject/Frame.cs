/*
 * Describes a span on the timeline by two indexes, two times, two points and a rectangle, all
 * plain settable values with no checks between them. StartIndex may be set larger than EndIndex,
 * so code that needs an ordered range should read it through GetIndex rather than the raw
 * properties.
 */
using System;
using System.Drawing;
namespace Timeline.ValueObject
{
    public class Frame
    {
        private int nStartIndex;

        private int nEndIndex;

        private DateTime tStartTime;

        private DateTime tEndTime;

        private Point ptStart;

        private Point ptEnd;

        private RectangleF rectFrame;

        public int StartIndex
        {
            get
            {
                return nStartIndex;
            }
            set
            {
                nStartIndex = value;
            }
        }

        public int EndIndex
        {
            get
            {
                return nEndIndex;
            }
            set
            {
                nEndIndex = value;
            }
        }

        public DateTime StartTime
        {
            get
            {
                return tStartTime;
            }
            set
            {
                tStartTime = value;
            }
        }

        public DateTime EndTime
        {
            get
            {
                return tEndTime;
            }
            set
            {
                tEndTime = value;
            }
        }

        public Point StartPoint
        {
            get
            {
                return ptStart;
            }
            set
            {
                ptStart = value;
            }
        }

        public Point EndPoint
        {
            get
            {
                return ptEnd;
            }
            set
            {
                ptEnd = value;
            }
        }

        public RectangleF Rect
        {
            get
            {
                return rectFrame;
            }
            set
            {
                rectFrame = value;
            }
        }

        public Frame()
        {

        }

        /// <summary>
        /// Writes the two stored indexes to the ref arguments in ascending order without changing
        /// the stored ones. For example, StartIndex 7 and EndIndex 3 give startIndex 3 and endIndex
        /// 7. Equal values take the else branch and yield the same pair either way.
        /// </summary>
        public void GetIndex(ref int startIndex, ref int endIndex)
        {
            if(StartIndex < EndIndex)
            {
                startIndex = StartIndex;
                endIndex = EndIndex;
            }
            else
            {
                startIndex = EndIndex;
                endIndex = StartIndex;
            }
        }
    }
}
