using Autodesk.Revit.DB;

namespace ObvaDor.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// True when both lines have the same end points in the same order; exact, so that equal
        /// lines also give LineComparer the same hash. A line without end points equals only itself.
        /// </summary>
        public static bool AreLinesEqual(Line first, Line second)
        {
            if (!first.IsBound || !second.IsBound) return ReferenceEquals(first, second);
            return ArePointsEqual(first.GetEndPoint(0), second.GetEndPoint(0))
                && ArePointsEqual(first.GetEndPoint(1), second.GetEndPoint(1));
        }

        /// <summary>
        /// A line without ends through the origin along the direction.
        /// </summary>
        public static Line NewLineUnbound(XYZ origin, XYZ direction)
        {
            return Line.CreateUnbound(origin, direction);
        }

        private static bool ArePointsEqual(XYZ first, XYZ second)
        {
            return first.X == second.X && first.Y == second.Y && first.Z == second.Z;
        }
    }
}
