/*
 * Computes the angle in degrees at vPos[0] between the rays to vPos[1] and vPos[2].
 */
namespace Jalrirel.VIZDesign.Property
{
    public class AngleMeasureReview : MeasureReview
    {
        public AngleMeasureReview(string strOrg)
            : base(strOrg)
        {
        }

        public AngleMeasureReview(string strOrg, string strVPos)
            : base(strOrg, strVPos)
        {
        }

        #region 프로퍼티 이하

        public float Angle
        {
            get
            {
                // With no points, or fewer than three, the angle is reported as 0.
                if (vPos == null || vPos.Count < 3)
                {
                    return 0;
                }

                Jalrirel.VIZDesign.Math3D.Vector3F v1 = vPos[1] - vPos[0];
                Jalrirel.VIZDesign.Math3D.Vector3F v2 = vPos[2] - vPos[0];

                v1.Normalize();
                v2.Normalize();

                // The dot product of the two unit vectors is the cosine, which goes through Acos
                // and is converted from radians. Example: (1,0,0) and (0,1,0) give a dot of 0 and
                // Acos of π/2, so the result is 90.
                return System.Convert.ToSingle(System.Math.Acos(Math3D.Vector3F.DotProduct(v1, v2)) * 180.0 / System.Math.PI);
            }
        }

        #endregion
    }
}
