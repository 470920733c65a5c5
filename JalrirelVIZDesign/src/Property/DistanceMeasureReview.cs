/*
 * Reports the straight-line distance between vPos[0] and vPos[3] and their per-axis absolute
 * differences. It also reports whether the format option asks for DX, DY, DZ output.
 */
namespace Jalrirel.VIZDesign.Property
{
    public class DistanceMeasureReview : MeasureReview
    {
        public DistanceMeasureReview(string strOrg)
            : base(strOrg)
        {
        }

        public DistanceMeasureReview(string strOrg, string strVPos)
            : base(strOrg, strVPos)
        {
        }

        #region 프로퍼티 이하

        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public Jalrirel.VIZDesign.Math3D.Vector3F DxDyDz
        {
            get
            {
                // Fewer than four points gives a zero vector. Example: vPos[0] = (0,0,0) and
                // vPos[3] = (-3,4,0) give (3,4,0), and Distance below gives 5 for the same points.
                if (vPos == null || vPos.Count < 4)
                {
                    return new Math3D.Vector3F();
                }

                Jalrirel.VIZDesign.Math3D.Vector3F v = vPos[3] - vPos[0];
                return new Math3D.Vector3F(System.Math.Abs(v.X), System.Math.Abs(v.Y), System.Math.Abs(v.Z));
            }
        }

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.DisplayName("DX,DY,DZ")]
        [System.ComponentModel.Category("측정 출력 포맷 옵션")]
        public bool bDisplayDXDYDZ
        {
            get
            {
                // With no format option set, DX/DY/DZ display is off.
                if (MeasureStringFormatOption == null)
                {
                    return false;
                }

                return this.MeasureStringFormatOption.bDisplayDXDYDZ;
            }
        }

        public float Distance
        {
            get
            {
                if (vPos == null || vPos.Count < 4)
                {
                    return 0;
                }

                Jalrirel.VIZDesign.Math3D.Vector3F v = vPos[3] - vPos[0];
                return v.GetLength();
            }
        }

        #endregion

    }
}
