/*
 * A mutable three-component float vector with length, normalization and dot product, plus negate,
 * subtract and divide helpers used by the matrix transform and the measurement classes. The
 * operators forward to the static methods, and each of those returns a new vector.
 */
namespace Jalrirel.VIZDesign.Math3D
{
    public struct Vector3F
    {
        private float _x;
        private float _y;
        private float _z;
        #region 프로퍼티 이하------------------------

        /// <summary>
        /// ReadOnly(true) only affects editing in a property grid; the setter can still be called
        /// from code.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]

        public float X
        {
            get
            {
                return _x;
            }
            set
            {
                _x = value;
            }
        }

        [System.ComponentModel.ReadOnly(true)]

        public float Y
        {
            get
            {
                return _y;
            }
            set
            {
                _y = value;
            }
        }

        [System.ComponentModel.ReadOnly(true)]

        public float Z
        {
            get
            {
                return _z;
            }
            set
            {
                _z = value;
            }
        }
        #endregion

        /// <summary>
        /// Formats as "x;y;z", with numbers written in the current culture's format.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0};{1};{2}", _x, _y, _z);
        }

        public Vector3F(float x, float y, float z)
        {
            _x = x;
            _y = y;
            _z = z;
        }

        public Vector3F(Vector3F vector)
        {
            _x = vector.X;
            _y = vector.Y;
            _z = vector.Z;
        }

        public float GetLength()
        {
            return (float)System.Math.Sqrt((double)(_x * _x + _y * _y + _z * _z));
        }

        /// <summary>
        /// Scales this vector in place and also returns the result. A length at or below 1E-06
        /// leaves the vector unchanged, so a zero vector stays zero rather than becoming NaN. Calls
        /// on a local, such as v1.Normalize(), rely on this in-place change.
        /// </summary>
        public Vector3F Normalize()
        {
            float length = this.GetLength();
            if (System.Math.Abs(length) > 1E-06f)
            {
                _x /= length;
                _y /= length;
                _z /= length;
            }
            return this;
        }

        public static Vector3F operator -(Vector3F v)
        {
            return Vector3F.Negate(v);
        }

        public static Vector3F operator -(Vector3F u, Vector3F v)
        {
            return Vector3F.Subtract(u, v);
        }

        public static Vector3F operator /(Vector3F v, float s)
        {
            return Vector3F.Divide(v, s);
        }

        public static Vector3F Negate(Vector3F v)
        {
            return new Vector3F(-v.X, -v.Y, -v.Z);
        }

        public static Vector3F Subtract(Vector3F v, Vector3F w)
        {
            return new Vector3F(v.X - w.X, v.Y - w.Y, v.Z - w.Z);
        }

        public static float DotProduct(Vector3F u, Vector3F v)
        {
            return u.X * v.X + u.Y * v.Y + u.Z * v.Z;
        }

        /// <summary>
        /// There is no zero check: dividing by 0 gives infinity or NaN components under float
        /// rules. Matrix4F's operator checks its divisor before calling this.
        /// </summary>
        public static Vector3F Divide(Vector3F v, float s)
        {
            return new Vector3F(v.X / s, v.Y / s, v.Z / s);
        }
    }
}
