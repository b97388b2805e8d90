using System.Collections.Generic;
using Autodesk.Revit.DB;
using ObvaDor.Geometry;
using Xunit;

namespace ObvaDor.Tests
{
    public class GeometryTests
    {
        [Fact]
        public void LineComparer_drops_an_equal_line_and_keeps_a_reversed_one()
        {
            XYZ a = new XYZ(0, 0, 0), b = new XYZ(1, 2, 3);
            var lines = new HashSet<Line>(new LineComparer())
            {
                Line.CreateBound(a, b),
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3)),
                Line.CreateBound(b, a),
            };

            Assert.Equal(2, lines.Count);

            Line unbound = Line.CreateUnbound(a, b);
            Assert.True(lines.Add(unbound));
            Assert.False(lines.Add(unbound));
            Assert.True(lines.Add(Line.CreateUnbound(a, b)));
        }
    }
}
