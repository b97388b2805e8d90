/*
 * Holds a Revit dimension and an independent tag together so both can be passed as one value, and
 * either can be replaced later.
 */
using Autodesk.Revit.DB;

namespace ObvaDor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension Dimension { get; set; }

        public IndependentTag Tag { get; set; }

        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            this.Dimension = dimension;
            this.Tag = tag;
        }
    }
}
