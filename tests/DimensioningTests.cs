/*
 * Checks framing-dimensioning pieces with xUnit facts: grouping of parallel lines, a
 * single-element measurer placing a length dimension, moving a measurement line, and creating an
 * extensible-storage schema. Each fact builds its own in-memory Document, and its lines come from
 * Line, a helper for bound lines in the z = 0 plane.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using ObvaDor.ElementExtentions;
using ObvaDor.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using ObvaDor.Revit.FramingDimensioning.BusinessLogic.Measure;
using ObvaDor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using ObvaDor.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using ObvaDor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using ObvaDor.Revit.FramingDimensioning.Common.Factories;
using ObvaDor.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace ObvaDor.Tests
{
    public class DimensioningTests
    {
        private static Line Line(double x0, double y0, double x1, double y1) => Autodesk.Revit.DB.Line.CreateBound(new XYZ(x0, y0, 0), new XYZ(x1, y1, 0));

        [Fact]
        public void Lines_group_by_parallel_direction_in_either_sense()
        {
            // Directions are +X, -X, +Y, the diagonal and -Y. GroupBy keeps groups in order of
            // first key, so the X pair comes first, then the Y pair, then the lone diagonal:
            // counts 2, 2, 1.
            var lines = new[] { Line(0, 0, 1, 0), Line(5, 5, 2, 5), Line(0, 0, 0, 2), Line(0, 0, 1, 1), Line(3, 1, 3, 0) };

            var groups = lines.GroupBy(l => l, new ParallelLinesDirectionEqualityComparer()).Select(g => g.Count()).ToList();

            Assert.Equal(new[] { 2, 2, 1 }, groups);
        }

        [Fact]
        public void Measure_places_a_length_dimension_with_the_rule_type_and_null_gives_null()
        {
            var doc = new Document();
            var dimensionType = new DimensionType(doc, "Framing 2.5mm");
            var uiDoc = new UIDocument(doc) { ActiveView = new View(doc, "Frame W1") };
            // The stud runs from (1, 0) to (1, 2.4), so its dimension must measure 2.4.
            var stud = new FamilyInstance(doc, "Stud") { Location = new LocationCurve(Line(1, 0, 1, 2.4)) };
            var rule = new ElementMeasureRule();
            // The rule names the dimension type only by id; the measurer must find it through the
            // repository and hand back that same object.
            rule.DimensionType.Id = dimensionType.Id;
            var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, new DimensionTypesRepository(doc));

            var dimension = Assert.Single(measurer.Measure(stud));

            Assert.Same(dimensionType, dimension.DimensionType);
            Assert.Same(uiDoc.ActiveView, dimension.View);
            Assert.Equal(2.4, dimension.Value.Value, 9);
            // A null element gives a null result, not an empty one.
            Assert.Null(measurer.Measure(null));
        }

        [Fact]
        public void MoveTo_shifts_the_line_through_the_point_and_only_Sloped_is_sloped()
        {
            var measurement = new MeasurementBase { MeasureLine = Line(0, 0, 4, 0) };
            // The point lies 3 off the line along Y. The line is expected to move to y = 3 and
            // keep its X ends at 0 and 4, so only the offset across the line counts.
            measurement.MoveTo(new XYZ(10, 3, 0));
            Assert.Equal("(0, 3, 0) (4, 3, 0)", $"{measurement.MeasureLine.GetEndPoint(0)} {measurement.MeasureLine.GetEndPoint(1)}");

            Assert.False(measurement.IsSlopedStrFraming());
            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }

        [Fact]
        public void SchemaFactory_creates_a_schema_with_a_guid_keyed_map_found_by_Lookup()
        {
            // Fresh guids are used because the schema registry holds schemas for the whole
            // process, and Finish throws on a guid it already has.
            var id = Guid.NewGuid();
            Schema schema = new SchemaFactory("FrameMarks").Create<int>(id);

            Assert.Same(schema, Schema.Lookup(id));
            Assert.Equal("FrameMarks", schema.SchemaName);
            var field = schema.GetField("name");
            Assert.Equal((typeof(Guid), typeof(int)), (field.KeyType, field.ValueType));
            Assert.Equal(typeof(string), new SchemaFactory("Notes").Create(Guid.NewGuid()).GetField("name").ValueType);
        }
    }
}
