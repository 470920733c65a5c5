/*
 * Checks Matrix4F built from an engine row of sixteen '§'-separated numbers. The fourth row
 * carries the translation. A row with too few numbers, or none, gives the identity. A point is
 * divided by its homogeneous w unless w is near zero, and flat index 16 throws.
 */
using Jalrirel.VIZDesign.Math3D;
using Xunit;

namespace JalrirelVIZDesign.Tests
{
    /// <summary>The user-axis matrix that the property panel reads from the engine's '§' row.</summary>
    public class Math3DTests
    {
        [Fact]
        public void EngineMatrixRowMovesPointsByItsFourthRow()
        {
            // Read in order, 10, 20 and 30 fill the fourth row, so (1,2,3) moves to (11,22,33).
            var m = new Matrix4F("1§0§0§0§0§1§0§0§0§0§1§0§10§20§30§1");
            Vector3F p = m * new Vector3F(1f, 2f, 3f);
            Assert.Equal(new[] { 11f, 22f, 33f }, new[] { p.X, p.Y, p.Z });
        }

        [Fact]
        public void ShortOrEmptyRowGivesIdentity()
        {
            Assert.Equal(Matrix4F.Identity, new Matrix4F("1§2§3"));
            Assert.Equal(Matrix4F.Identity, new Matrix4F(""));
        }

        [Fact]
        public void HomogeneousWDividesAndNearZeroWIsSkipped()
        {
            var scaleW = new Matrix4F("1§0§0§0§0§1§0§0§0§0§1§0§0§0§0§2");
            Assert.Equal(2f, (scaleW * new Vector3F(4f, 0f, 0f)).X);
            // With w zero the divide is skipped and x stays 4, whereas w of 2 halves 4 to 2.
            var zeroW = new Matrix4F("1§0§0§0§0§1§0§0§0§0§1§0§0§0§0§0");
            Assert.Equal(4f, (zeroW * new Vector3F(4f, 0f, 0f)).X);
        }

        [Fact]
        public void IndexerRejectsOutOfRange()
        {
            var m = Matrix4F.Identity;
            Assert.Throws<System.IndexOutOfRangeException>(() => m[16]);
            Assert.Equal(1f, m[1, 1]);
        }
    }
}
