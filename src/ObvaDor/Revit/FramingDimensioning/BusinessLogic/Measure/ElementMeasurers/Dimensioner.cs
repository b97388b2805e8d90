using Autodesk.Revit.DB;

namespace ObvaDor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// How the dimensions are drawn.
    /// </summary>
    public class Dimensioner
    {
        public DimensionType DimensionType { get; set; }
    }
}
