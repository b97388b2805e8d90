using Autodesk.Revit.DB;

namespace ObvaDor.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// A new line moved square to its direction so that it passes through the point; its span
        /// along the direction stays as it was.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            XYZ offset = point - line.GetEndPoint(0);
            offset = offset - line.Direction * offset.DotProduct(line.Direction);

            return Line.CreateBound(line.GetEndPoint(0) + offset, line.GetEndPoint(1) + offset);
        }
    }
}
