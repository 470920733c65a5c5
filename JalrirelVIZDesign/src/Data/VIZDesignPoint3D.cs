/*
 * Holds a 3D point as three coordinate strings, stored exactly as received from the row. They are
 * not parsed, so the grid shows the source text unchanged.
 */
using Jalrirel.VIZDesign.Util;
using System.ComponentModel;

namespace Jalrirel.VIZDesign.Data
{
    /// <summary>
    /// With this converter the grid shows X, Y and Z as child rows under the ToString summary.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class VIZDesignPoint3D
    {
        string _X;
        // X좌표
        [VIZDisplayName("X좌표", "T0014-22")]
        [ReadOnly(true)]
        public string X
        {
            get { return _X; }
            set { _X = value; }
        }

        string _Y;
        // Y좌표
        [ReadOnly(true)]
        [VIZDisplayName("Y좌표", "T0014-23")]
        public string Y
        {
            get { return _Y; }
            set { _Y = value; }
        }

        string _Z;
        // Z좌표
        [ReadOnly(true)]
        [VIZDisplayName("Z좌표", "T0014-24")]
        public string Z
        {
            get { return _Z; }
            set { _Z = value; }
        }

        public VIZDesignPoint3D(string x, string y, string z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public override string ToString()
        {
            // Joins the coordinates with slashes, e.g. "1.5/2/0"; the all-empty placeholder point
            // shows as "//".
            return string.Format("{0}/{1}/{2}", X, Y, Z);
        }
    }
}
