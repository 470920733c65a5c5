/*
 * Holds one marker on a timeline. It has an ID, a float start offset and a title read from a text
 * record, plus a start time, an index, a selection flag and two rectangles stored by SetStringRect
 * and SetTriangleRect. The string constructor fills only ID, fStartTime, bStartTimeParse and
 * Title. The start time, index and rectangles stay at their defaults until the caller sets them.
 */
using System;
using System.Drawing;

using Jalrirel.VIZDesign.Interface;
namespace Timeline.ValueObject
{
    public class Marker
    {
        private int nIndex;

        private int nID;

        private DateTime tStartTime;

        public bool IsSelect;

        public bool bStartTimeParse;

        private string strTitle;

        private RectangleF rectTString;

        private RectangleF rectTTriangle;

        private float fTStartTime;

        public int Index
        {
            get
            {
                return nIndex;
            }
            set
            {
                nIndex = value;
            }
        }

        public int ID
        {
            get
            {
                return nID;
            }
            set
            {
                nID = value;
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

        public string Title
        {
            get
            {
                return strTitle;
            }
            set
            {
                strTitle = value;
            }
        }

        public RectangleF rectString
        {
            get
            {
                return rectTString;
            }

            set
            {
                rectTString = value;
            }
        }

        public RectangleF rectTriangle
        {
            get
            {
                return rectTTriangle;
            }

            set
            {
                rectTTriangle = value;
            }
        }

        public float fStartTime
        {
            get
            {
                return fTStartTime;
            }
            set
            {
                fTStartTime = value;
            }
        }
        public Marker()
        {

        }

        /// <summary>
        /// Needs at least three columns: ID from column 0, start offset from column 1 and Title
        /// from column 2. A two-column record that KeyItem or CameraItem would accept throws
        /// IndexOutOfRangeException here. Null or empty input returns early and leaves Title null.
        /// </summary>
        public Marker(string value)
        {
            if (String.IsNullOrEmpty(value))
                return;

            string[] strTmpData = IVIZZARD.GetColumnData(value);
            ID = Convert.ToInt32(strTmpData[0]);
            // This local hides the field. A failed parse stores 0 and sets bStartTimeParse false,
            // so check that flag before treating 0 as a real start offset.
            float fTStartTime = 0f;
            bStartTimeParse = float.TryParse(strTmpData[1], out fTStartTime);
            fStartTime = fTStartTime;
            Title = strTmpData[2];
        }

        public void SetStringRect(float x, float y, float width, float height)
        {
            rectString = new RectangleF(x, y, width, height);
        }

        public void SetTriangleRect(float x, float y, float width, float height)
        {
            rectTriangle = new RectangleF(x, y, width, height);
        }

    }
}
