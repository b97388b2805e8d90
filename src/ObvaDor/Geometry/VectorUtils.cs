using Autodesk.Revit.DB;
using ObvaDor.Geometry.MathF.Comparers.Equality;

namespace ObvaDor.Geometry
{
    public static class VectorUtils
    {
        /// <summary>
        /// True when the vectors are parallel, in the same or the opposite sense.
        /// </summary>
        public static bool IsVectorsEqualAnySide(XYZ first, XYZ second)
        {
            return new ParallelVectorEqualityComparer().Equals(first, second);
        }
    }
}
