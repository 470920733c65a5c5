/*
 * Holds a circle-centre position, a diameter and a hole-centre prefix. SetPosition pulls X, Y, Z
 * and a diameter out of a title string. When the title gives no diameter, it falls back to twice
 * the distance between vPos[0] and vPos[2]. The two-argument constructor takes the prefix from the
 * eighth column of strOrg.
 */
namespace Jalrirel.VIZDesign.Property
{
    public class CircleCenterMeasureReview : MeasureReview
	{
        private Jalrirel.VIZDesign.Math3D.Vector3F pos;
        private float dia;
        private string _strCCPrefix;

        #region 프로퍼티 이하------------------------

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
        public string HoleCenterPrefix
        {
            get { return _strCCPrefix; }
            set { _strCCPrefix = value; }
        }

        #endregion

        public void SetPosition(string Title)
        {
            // -1 marks the diameter as not yet found; a title that itself gives -1 is treated the
            // same way.
            Diameter = -1;

            string strX = " X=";
            string strY = " Y=";

            // The " X=" and " Y=" markers are removed first, and the remaining text is split into
            // parts on runs of exactly three spaces.
            string[] strParArr = Title.Replace(strX, "").Replace(strY, "").Split(new string[] { "   " }, System.StringSplitOptions.None);

            float x = 0;
            float y = 0;
            float z = 0;

            for (int i = 0; i < strParArr.Length; i++)
            {
                string[] strArr = strParArr[i].Split(new string[] { "=" }, System.StringSplitOptions.None);

                // A part containing "D=" takes its text after the last '=' as the diameter. Parse
                // failures are swallowed and leave the previous value.
                if (strParArr[i].Contains("D="))
                {
                    string strD = strArr[strArr.Length - 1].Replace("D=", "").Trim();
                    try
                    {
                        Diameter = System.Convert.ToSingle(strD);
                    }
                    catch (System.Exception)
                    {

                    }
                }
                else
                {
                    try
                    {
                        // Otherwise the number is the piece before the last '=': "3.5=Z" splits
                        // into "3.5" and "Z", and 3.5 goes to z. A part with no '=' indexes -1,
                        // and that exception is swallowed like a parse failure.
                        float t = System.Convert.ToSingle(strArr[strArr.Length - 2]);
                        // The letter tests run X, then Y, then Z, so a part containing both X and
                        // Z sets x. A part with none of these letters sets the diameter.
                        if (strParArr[i].Contains("X"))
                        {
                            x = t;
                        }
                        else if (strParArr[i].Contains("Y"))
                        {
                            y = t;
                        }
                        else if (strParArr[i].Contains("Z"))
                        {
                            z = t;
                        }
                        else
                        {
                            Diameter = t;
                        }
                    }
                    catch (System.Exception)
                    {

                    }
                }
            }

            Position = new Math3D.Vector3F(x, y, z);

            // Example: vPos[0] = (0,0,0) and vPos[2] = (3,4,0) give a radius of 5, so Diameter
            // becomes 10.
            if (Diameter == -1 && vPos != null && vPos.Count > 2)
            {
                Diameter = (vPos[2] - vPos[0]).GetLength() * 2;
            }

            // If the diameter is still unset and no usable points exist, it is reported as 0.
            if (Diameter == -1)
            {
                Diameter = 0;
            }
        }

        public CircleCenterMeasureReview(string strOrg)
            : base(strOrg)
		{
		}

        public CircleCenterMeasureReview(string strOrg, string strVPos)
            : base(strOrg, strVPos)
		{
            if (string.IsNullOrEmpty(strOrg))
            {
                return;
            }

            Position = new Math3D.Vector3F();

            // At least eight columns are needed; otherwise HoleCenterPrefix stays null.
            string[] preFixes = Jalrirel.VIZDesign.Interface.IVIZZARD.GetColumnData(strOrg);
            if (preFixes.Length > 7)
            {
                HoleCenterPrefix = preFixes[7];
            }

		}
	}
}
