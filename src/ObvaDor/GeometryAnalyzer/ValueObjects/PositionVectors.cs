namespace ObvaDor.GeometryAnalyzer.ValueObjects
{
    using Autodesk.Revit.DB;

    /// <summary>
    /// The six directions of a part: each side and its opposite.
    /// </summary>
    public class PositionVectors
    {
        public XYZ Left { get; set; }

        public XYZ Right { get; set; }

        public XYZ Bottom { get; set; }

        public XYZ Top { get; set; }

        public XYZ Back { get; set; }

        public XYZ Front { get; set; }
    }
}
