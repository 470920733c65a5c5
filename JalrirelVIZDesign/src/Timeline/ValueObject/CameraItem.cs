/*
 * Holds one camera entry on a timeline. It has an integer ID and a float start offset read from a
 * text record, plus start and end times, two index values, a selection flag and two rectangles set
 * through SetRect and SetImageRect. The string constructor fills only ID, fStartTime and
 * bStartTimeParse. Every other member keeps its default until the caller assigns it.
 */
using System;
using System.Drawing;
using Jalrirel.VIZDesign.Interface;
namespace Timeline.ValueObject
{
    public class CameraItem
    {
        private int nIndex;

        private int nIndexTmp;

        public bool IsSelect;

        /// <summary>
        /// True only when column 1 of the constructor's record parsed as a float; it stays false
        /// when the record was null or empty.
        /// </summary>
        public bool bStartTimeParse;

        private int nID;

        private DateTime tStartTime;

        private DateTime tEndTime;

        private RectangleF Rect;

        private RectangleF RectImage;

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

        public int IndexTmp
        {
            get
            {
                return nIndexTmp;
            }
            set
            {
                nIndexTmp = value;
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

        public RectangleF rect
        {
            get
            {
                return Rect;
            }
            set
            {
                Rect = value;
            }
        }

        public RectangleF rectImage
        {
            get
            {
                return RectImage;
            }
            set
            {
                RectImage = value;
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

        public CameraItem()
        {
        }

        /// <summary>
        /// Null or empty input returns at once, leaving ID 0, fStartTime 0 and bStartTimeParse
        /// false. Otherwise column 0 must convert to an int, or Convert.ToInt32 throws. Column 1
        /// must also exist, or the array index throws.
        /// </summary>
        public CameraItem(string value)
        {
            if (String.IsNullOrEmpty(value))
                return;

            string[] strTmpData = IVIZZARD.GetColumnData(value);
            ID = Convert.ToInt32(strTmpData[0]);
            // This local hides the field of the same name, so the parsed value reaches the field
            // only through the fStartTime setter below. A failed TryParse leaves it 0, so "abc"
            // gives 0 and false.
            float fTStartTime = 0f;
            bStartTimeParse = float.TryParse(strTmpData[1], out fTStartTime);
            fStartTime = fTStartTime;
        }

        public void SetRect(float x, float y, float width, float height)
        {
            rect = new RectangleF(x, y, width, height);
        }

        public void SetImageRect(float x, float y, float width, float height)
        {
            rectImage = new RectangleF(x, y, width, height);
        }
    }
}
