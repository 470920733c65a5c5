/*
 * Holds a B angle, a C angle, a diameter and a position, all filled from one '§'-separated string
 * by SetBCInfo. A nonzero diameter marks the measurement as a circle edge.
 */
namespace Jalrirel.VIZDesign.Property
{
    public class BCMesaureReview : MeasureReview
    {
        private Jalrirel.VIZDesign.Math3D.Vector3F pos;
        private float dia;
        private float bAngle;
        private float cAngle;

        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public Jalrirel.VIZDesign.Math3D.Vector3F Position
        {
            get { return pos; }
            set { pos = value; }
        }

        [System.ComponentModel.ReadOnly(true)]
        public float Diameter
        {
            get { return dia; }
            set { dia = value; }
        }

        [System.ComponentModel.ReadOnly(true)]
        public float BAngle
        {
            get { return bAngle; }
            set { bAngle = value; }
        }

        [System.ComponentModel.ReadOnly(true)]
        public float CAngle
        {
            get { return cAngle; }
            set { cAngle = value; }
        }

        /// <summary>
        /// Any nonzero diameter, including a negative one, counts as a circle edge; the default of
        /// 0 does not.
        /// </summary>
        public bool IsCirlceEdge
        {
            get
            {
                if (Diameter == 0)
                {
                    return false;
                }

                return true;
            }
        }

        public void SetBCInfo(string BcInfo)
        {
            // Empty entries are kept so that field positions stay fixed. Exactly six fields are
            // required, in the order B angle, C angle, diameter, X, Y, Z, and any other count
            // leaves every value unchanged.
            string[] spBCs = BcInfo.Split(new char[] { '§' });
            if (spBCs.Length != 6)
            {
                return;
            }

            // Fields are assigned one at a time, so a FormatException on a later field leaves the
            // earlier ones already updated.
            BAngle = System.Convert.ToSingle(spBCs[0]);
            CAngle = System.Convert.ToSingle(spBCs[1]);
            Diameter = System.Convert.ToSingle(spBCs[2]);

            float x = System.Convert.ToSingle(spBCs[3]);
            float y = System.Convert.ToSingle(spBCs[4]);
            float z = System.Convert.ToSingle(spBCs[5]);

            Position = new Math3D.Vector3F(x, y, z);
        }

        public BCMesaureReview(string strOrg)
            : base(strOrg)
        {
        }

        public BCMesaureReview(string strOrg, string strVPos)
            : base(strOrg, strVPos)
        {
        }
    }
}
