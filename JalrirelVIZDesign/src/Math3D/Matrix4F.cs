/*
 * A mutable 4×4 single-precision matrix, stored as sixteen separate float fields in row-major
 * order from _m11 to _m44. It can be built from sixteen values, a float array, another matrix or a
 * '§'-separated string. Elements can be read or written through named properties, a flat index
 * from 0 to 15, or a row/column pair that is mapped onto the flat index. Its one operation
 * transforms a Vector3F as a point: the vector is treated as the row (x, y, z, 1), multiplied by
 * the matrix, and divided by the resulting w when w is not near zero.
 */
namespace Jalrirel.VIZDesign.Math3D
{
    public struct Matrix4F
    {
        /// <summary>
        /// Field declaration order matters here. The unsafe flat indexer reads these sixteen fields
        /// as one contiguous float block starting at _m11, relying on the struct's default
        /// sequential layout. So index 0 is _m11, index 4 is _m21 and index 15 is _m44.
        /// </summary>
        private float _m11;
        private float _m12;
        private float _m13;
        private float _m14;
        private float _m21;
        private float _m22;
        private float _m23;
        private float _m24;
        private float _m31;
        private float _m32;
        private float _m33;
        private float _m34;
        private float _m41;
        private float _m42;
        private float _m43;
        private float _m44;
        /// <summary>
        /// Because Matrix4F is a mutable struct, assigning Zero or Identity to a local gives an
        /// independent copy that can be changed without touching these shared values.
        /// </summary>
        public static readonly Matrix4F Zero = new Matrix4F(0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f);
        public static readonly Matrix4F Identity = new Matrix4F(1f, 0f, 0f, 0f, 0f, 1f, 0f, 0f, 0f, 0f, 1f, 0f, 0f, 0f, 0f, 1f);
        public Matrix4F(float m11, float m12, float m13, float m14, float m21, float m22, float m23, float m24, float m31, float m32, float m33, float m34, float m41, float m42, float m43, float m44)
        {
            _m11 = m11;
            _m12 = m12;
            _m13 = m13;
            _m14 = m14;
            _m21 = m21;
            _m22 = m22;
            _m23 = m23;
            _m24 = m24;
            _m31 = m31;
            _m32 = m32;
            _m33 = m33;
            _m34 = m34;
            _m41 = m41;
            _m42 = m42;
            _m43 = m43;
            _m44 = m44;
        }

        /// <summary>
        /// Elements 0 to 15 are read in row-major order. The array must hold at least sixteen items
        /// or the indexing throws IndexOutOfRangeException, and anything past index 15 is ignored.
        /// </summary>
        public Matrix4F(float[] elements)
        {
            _m11 = elements[0];
            _m12 = elements[1];
            _m13 = elements[2];
            _m14 = elements[3];
            _m21 = elements[4];
            _m22 = elements[5];
            _m23 = elements[6];
            _m24 = elements[7];
            _m31 = elements[8];
            _m32 = elements[9];
            _m33 = elements[10];
            _m34 = elements[11];
            _m41 = elements[12];
            _m42 = elements[13];
            _m43 = elements[14];
            _m44 = elements[15];
        }

        /// <summary>
        /// Copies each element through the public properties; since Matrix4F is a value type, plain
        /// assignment gives the same result.
        /// </summary>
        public Matrix4F(Matrix4F m)
        {
            _m11 = m.M11;
            _m12 = m.M12;
            _m13 = m.M13;
            _m14 = m.M14;
            _m21 = m.M21;
            _m22 = m.M22;
            _m23 = m.M23;
            _m24 = m.M24;
            _m31 = m.M31;
            _m32 = m.M32;
            _m33 = m.M33;
            _m34 = m.M34;
            _m41 = m.M41;
            _m42 = m.M42;
            _m43 = m.M43;
            _m44 = m.M44;
        }

        public Matrix4F(string str)
        {
            // Empty entries are dropped, so doubled separators or a trailing '§' do not shift the
            // element positions.
            string[] array = str.Split(new char[]
            {
                '§'
            }, System.StringSplitOptions.RemoveEmptyEntries);
            // Fewer than sixteen values falls back to the identity matrix instead of failing, and
            // values beyond the sixteenth are ignored.
            if (array.Length < 16)
            {
                this = Matrix4F.Identity;
                return;
            }
            // Each entry is parsed with Convert.ToSingle under the current culture, so a
            // non-numeric entry throws FormatException rather than falling back to identity.
            _m11 = System.Convert.ToSingle(array[0]);
            _m12 = System.Convert.ToSingle(array[1]);
            _m13 = System.Convert.ToSingle(array[2]);
            _m14 = System.Convert.ToSingle(array[3]);
            _m21 = System.Convert.ToSingle(array[4]);
            _m22 = System.Convert.ToSingle(array[5]);
            _m23 = System.Convert.ToSingle(array[6]);
            _m24 = System.Convert.ToSingle(array[7]);
            _m31 = System.Convert.ToSingle(array[8]);
            _m32 = System.Convert.ToSingle(array[9]);
            _m33 = System.Convert.ToSingle(array[10]);
            _m34 = System.Convert.ToSingle(array[11]);
            _m41 = System.Convert.ToSingle(array[12]);
            _m42 = System.Convert.ToSingle(array[13]);
            _m43 = System.Convert.ToSingle(array[14]);
            _m44 = System.Convert.ToSingle(array[15]);
        }

        public float M11
        {
            get
            {
                return _m11;
            }
            set
            {
                _m11 = value;
            }
        }

        public float M12
        {
            get
            {
                return _m12;
            }
            set
            {
                _m12 = value;
            }
        }

        public float M13
        {
            get
            {
                return _m13;
            }
            set
            {
                _m13 = value;
            }
        }

        public float M14
        {
            get
            {
                return _m14;
            }
            set
            {
                _m14 = value;
            }
        }

        public float M21
        {
            get
            {
                return _m21;
            }
            set
            {
                _m21 = value;
            }
        }

        public float M22
        {
            get
            {
                return _m22;
            }
            set
            {
                _m22 = value;
            }
        }

        public float M23
        {
            get
            {
                return _m23;
            }
            set
            {
                _m23 = value;
            }
        }

        public float M24
        {
            get
            {
                return _m24;
            }
            set
            {
                _m24 = value;
            }
        }

        public float M31
        {
            get
            {
                return _m31;
            }
            set
            {
                _m31 = value;
            }
        }

        public float M32
        {
            get
            {
                return _m32;
            }
            set
            {
                _m32 = value;
            }
        }

        public float M33
        {
            get
            {
                return _m33;
            }
            set
            {
                _m33 = value;
            }
        }

        public float M34
        {
            get
            {
                return _m34;
            }
            set
            {
                _m34 = value;
            }
        }

        public float M41
        {
            get
            {
                return _m41;
            }
            set
            {
                _m41 = value;
            }
        }

        public float M42
        {
            get
            {
                return _m42;
            }
            set
            {
                _m42 = value;
            }
        }

        public float M43
        {
            get
            {
                return _m43;
            }
            set
            {
                _m43 = value;
            }
        }

        public float M44
        {
            get
            {
                return _m44;
            }
            set
            {
                _m44 = value;
            }
        }

        /// <summary>
        /// The flat index runs in row-major order, index = row * 4 + column, so index 6 is M23.
        /// Out-of-range indexes are rejected before the pointer arithmetic, which does no bounds
        /// checking of its own.
        /// </summary>
        public unsafe float this[int index]
        {
            get
            {
                if (index < 0 || index >= 16)
                {
                    throw new System.IndexOutOfRangeException("index out of range");
                }
                // fixed pins the struct so that the address of _m11 stays valid while the pointer
                // is offset by index floats.
                fixed (float* ptr = &this._m11)
                {
                    return ptr[index];
                }
            }
            set
            {
                if (index < 0 || index >= 16)
                {
                    throw new System.IndexOutOfRangeException("index out of range");
                }
                fixed (float* ptr = &this._m11)
                {
                    ptr[index] = value;
                }
            }
        }

        /// <summary>
        /// Row and column are zero-based, and only the combined index row * 4 + column is checked,
        /// inside the flat indexer. Example: this[3, 0] maps to index 12, which is M41.
        /// </summary>
        public float this[int row, int column]
        {
            get
            {
                return this[row * 4 + column];
            }
            set
            {
                this[row * 4 + column] = value;
            }
        }

        /// <summary>
        /// The vector sits on the left: x' = x*M11 + y*M21 + z*M31 + M41, and y' and z' use columns
        /// 2 and 3 the same way, so the fourth row holds the translation. Example: Identity with
        /// M41 = 5 maps (1, 2, 3) to (6, 2, 3) with w = 1.
        /// </summary>
        public static Vector3F operator *(Matrix4F m_mat, Vector3F a)
        {
            Vector3F result = default(Vector3F);
            result.X = a.X * m_mat[0] + a.Y * m_mat[4] + a.Z * m_mat[8] + m_mat[12];
            result.Y = a.X * m_mat[1] + a.Y * m_mat[5] + a.Z * m_mat[9] + m_mat[13];
            result.Z = a.X * m_mat[2] + a.Y * m_mat[6] + a.Z * m_mat[10] + m_mat[14];
            // num is the homogeneous w taken from the fourth column; for an affine matrix it is 1,
            // and the divide changes nothing.
            float num = a.X * m_mat[3] + a.Y * m_mat[7] + a.Z * m_mat[11] + m_mat[15];
            // The divide is skipped when |w| is at most 1E-07, so a degenerate projection returns
            // the undivided x, y, z instead of infinities.
            if (System.Math.Abs(num) > 1E-07f)
            {
                result /= num;
            }
            return result;
        }
    }
}
