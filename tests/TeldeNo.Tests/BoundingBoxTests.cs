using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Xunit;
using FaceType = TeldeNo.Mc_BoundingBox.FaceType;

namespace TeldeNo.Tests
{
    // inside the namespace, so these helpers come before any of the same name in TeldeNo
    using Quavevia.Revit.DB;

    /// <summary>McxBoundingBox on known geometry.</summary>
    public class BoundingBoxTests
    {
        [Fact]
        public void BoxesAreBuiltFromPointsLoopsAndElementsAndOffset()
        {
            // each axis on its own: (0,5,1) and (3,2,4) give Min (0,2,1) and Max (3,5,4)
            var bb = new List<XYZ> { new XYZ(0, 5, 1), new XYZ(3, 2, 4) }.ToBoundingBox();
            Assert.True(bb.Min.IsAlmostEqualTo(new XYZ(0, 2, 1)) && bb.Max.IsAlmostEqualTo(new XYZ(3, 5, 4)));
            Assert.Equal(3, bb.Height());
            Assert.True(bb.MidPoint().IsAlmostEqualTo(new XYZ(1.5, 3.5, 2.5)));
            var corners = bb.Tessellate();
            Assert.Equal(8, corners.Count);
            Assert.True(corners[2].IsAlmostEqualTo(new XYZ(3, 5, 1)) && corners[6].IsAlmostEqualTo(new XYZ(3, 5, 4)));
            var offset = bb.Offset(1, 2);
            Assert.True(offset.Min.IsAlmostEqualTo(new XYZ(-1, 1, -1)) && offset.Max.IsAlmostEqualTo(new XYZ(4, 6, 6)));

            // Bottom puts the loop at Max.Z, Top at Min.Z
            Assert.All(bb.CurveLoop(FaceType.Bottom), c => Assert.Equal(4, c.GetEndPoint(0).Z));
            Assert.All(bb.CurveLoop(FaceType.Top), c => Assert.Equal(1, c.GetEndPoint(0).Z));
            var loop = bb.CurveLoop(FaceType.Top);
            Assert.False(loop.IsOpen());
            Assert.Equal(12, loop.GetExactLength(), 9);
            var fromLoop = loop.GetBoundingBoxXYZ();
            Assert.True(fromLoop.Min.IsAlmostEqualTo(new XYZ(0, 2, 1)) && fromLoop.Max.IsAlmostEqualTo(new XYZ(3, 5, 1)));

            var wall = Hosts.TeldeNo("Models/helper-library.json").Document.GetElement(new ElementId(30));
            var wallBox = wall.GetBoundingBoxXYZ(null);
            Assert.True(wallBox.Max.IsAlmostEqualTo(new XYZ(20, 0, 0)));
            Assert.Throws<System.ArgumentOutOfRangeException>(() => new List<XYZ>().ToBoundingBox());
        }
    }
}
