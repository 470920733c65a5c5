/*
 * Holds an object's extent along X, Y and Z as three strings copied from the row without parsing.
 * The class is expandable in the grid, and ToString gives a slash-joined summary for the collapsed
 * row.
 */
using System.ComponentModel;

using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Data
{
    /// <summary>
    /// Lets the grid expand the value into its three direction entries beneath the summary line.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class VIZDesignSizeToAxis
    {
        string _SizeToAxisX;
        // X 축으로 크기(3D 정보 출력X)
        [ReadOnly(true)]
        [VIZDisplayName("X방향", "T0014-19")]
        public string SizeToAxisX
        {
            get { return _SizeToAxisX; }
            set { _SizeToAxisX = value; }
        }


        string _SizeToAxisY;
        [VIZDisplayName("Y방향", "T0014-20")]
        // Y 축으로 크기(3D 정보 출력X)
        [ReadOnly(true)]
        public string SizeToAxisY
        {
            get { return _SizeToAxisY; }
            set { _SizeToAxisY = value; }
        }


        string _SizeToAxisZ;
        [VIZDisplayName("Z방향", "T0014-21")]
        // Z 축으로 크기(3D 정보 출력X)
        [ReadOnly(true)]
        public string SizeToAxisZ
        {
            get { return _SizeToAxisZ; }
            set { _SizeToAxisZ = value; }
        }

        public VIZDesignSizeToAxis(string x, string y, string z)
        {
            SizeToAxisX = x;
            SizeToAxisY = y;
            SizeToAxisZ = z;
        }

        public override string ToString()
        {
            // Same format as VIZDesignPoint3D, e.g. "120/40/8"; the placeholder built from empty
            // strings shows as "//".
            return string.Format("{0}/{1}/{2}", SizeToAxisX, SizeToAxisY, SizeToAxisZ);
        }
    }
}
