/*
 * Checks the '§'-separated row parsers used for the model tree, reviews and clash results. NodeVO
 * takes its index from column six whatever the thread culture, and gives -1 for columns a short
 * row lacks. ReviewVO sorts folders first, then by title, then by ID. ClashResultVO.SetAssembly
 * takes the assembly-level fields from a part's row.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using VIZMConnector;
using Xunit;

namespace JalrirelVIZDesign.Tests
{
    /// <summary>The engine's rows as the model tree, the review panels and the clash results read them.</summary>
    public class VIZMConnectorRowTests
    {
        [Fact]
        public void NodeRowKeepsIndexInColumnSixWhateverTheCulture()
        {
            var saved = Thread.CurrentThread.CurrentCulture;
            // German culture uses a comma as its decimal separator; the old culture is restored in
            // finally so that other tests are not affected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // Column zero is the Id 12, column two the name, and column six the index 7.
                var node = new NodeVO("12§0§Bolt§2§0§0§7§1§0§0§0§0§0§Asm/Bolt");
                Assert.Equal(7, node.Index);
                Assert.Equal(12, node.Id);
                Assert.Equal("Bolt", node.NodeName);
                Assert.True(node.IsShow);
            }
            finally { Thread.CurrentThread.CurrentCulture = saved; }
        }

        [Fact]
        public void ShortNodeRowGivesDefaultsInsteadOfThrowing()
        {
            // Only the Id is present, so Index and ParentIndex fall back to -1 instead of
            // throwing.
            var node = new NodeVO("3");
            Assert.Equal(3, node.Id);
            Assert.Equal(-1, node.Index);
            Assert.Equal(-1, node.ParentIndex);
        }

        [Fact]
        public void ReviewsSortFoldersFirstThenByTitleThenById()
        {
            var list = new List<ReviewVO>
            {
                new ReviewVO($"5§-1§{(int)Review_Kind.RK_3D_NOTE}§0§b§1§0"),
                new ReviewVO($"4§-1§{(int)Review_Kind.RK_3D_NOTE}§0§a§1§0"),
                new ReviewVO($"9§-1§{(int)Review_Kind.RK_FOLDER}§0§z§1§0"),
                new ReviewVO($"2§-1§{(int)Review_Kind.RK_3D_NOTE}§0§a§1§0"),
            };
            list.Sort();
            // Folder 9 comes first; notes 2 and 4 share the title "a", so their IDs order them,
            // and 5 with "b" comes last.
            Assert.Equal(new[] { 9, 2, 4, 5 }, list.ConvertAll(r => r.ID).ToArray());
        }

        [Fact]
        public void AssemblyRowTakesThePartsAssemblyImagesAndSecondComment()
        {
            // Column eleven holds NodeAIndex 4 and column five the distance 0.5.
            var part = new ClashResultVO("1§-1§3§2§0§0.5§1§2§3§0§10§4§A§11§5§B§AsmA§AsmB§0§c1§c2§p1§p2§p3§p4§a5§a6§a7§a8");
            Assert.Equal(4, part.NodeAIndex);
            Assert.Equal(0.5f, part.Distance);
            var asm = new ClashResultVO();
            // SetAssembly copies snapshots a5 to a8, the second comment c2 and ResultID 3 from the
            // part's row.
            asm.SetAssembly(part);
            Assert.Equal("a5", asm.SnapshotPath1);
            Assert.Equal("a8", asm.SnapshotPath4);
            Assert.Equal("c2", asm.Comment);
            Assert.Equal(3, asm.ResultID);
        }
    }
}
