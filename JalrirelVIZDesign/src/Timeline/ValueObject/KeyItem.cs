/*
 * Holds one key entry on a timeline. It has an ID and a float start offset read from a text
 * record, plus start and end times, two index values, a selection flag, a color and one rectangle
 * set by SetRect. Unlike CameraItem it carries ItemColor and no image rectangle. Its string
 * constructor reads the same two columns in the same way.
 */
using System;
using System.Drawing;

using Jalrirel.VIZDesign.Interface;
namespace Timeline.ValueObject
{
    public class KeyItem
    {
        private int nIndex;

        private int nIndexTmp;

        private int nID;

        private DateTime tStartTime;

        private DateTime tEndTime;

        private Color clrItemColor;

        private RectangleF Rect;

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

        public bool IsSelect;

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

        public Color ItemColor
        {
            get
            {
                return clrItemColor;
            }
            set
            {
                clrItemColor = value;
            }
        }

        /// <summary>
        /// Set only by the string constructor. It is true when column 1 parsed as a float, and
        /// false when it did not or when the record was null or empty.
        /// </summary>
        public bool bStartTimeParse;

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

        private float fTStartTime;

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
        public KeyItem()
        {
        }

        /// <summary>
        /// Null or empty input returns with defaults: ID 0, fStartTime 0 and ItemColor empty.
        /// Column 0 goes through Convert.ToInt32, which throws on non-numeric text, and indexing
        /// column 1 throws if fewer than two columns come back.
        /// </summary>
        public KeyItem(string value)
        {
            if (String.IsNullOrEmpty(value))
                return;

            string[] strTmpData = IVIZZARD.GetColumnData(value);
            ID = Convert.ToInt32(strTmpData[0]);
            // Hides the field fTStartTime. TryParse uses the current culture's number format and
            // writes 0 on failure. Under a culture with '.' as the decimal separator, "2.5" gives
            // 2.5 and true, while "x" gives 0 and false.
            float fTStartTime = 0f;
            bStartTimeParse = float.TryParse(strTmpData[1], out fTStartTime);
            fStartTime = fTStartTime;
        }

        public void SetRect(float x, float y, float width, float height)
        {
            rect = new RectangleF(x, y, width, height);
        }

     
    }
}
