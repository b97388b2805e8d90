using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ObvaDor.Geometry.MathF.Comparers.Equality
{
    /// <summary>
    /// Vectors are equal when they are parallel, in the same or the opposite sense.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        private const double Tolerance = 1e-9;

        public bool Equals(XYZ first, XYZ second)
        {
            return first.Normalize().CrossProduct(second.Normalize()).GetLength() < Tolerance;
        }

        /// <summary>
        /// One value for every vector: equality within a tolerance cannot be hashed finer without
        /// giving two equal vectors different hashes.
        /// </summary>
        public int GetHashCode(XYZ vector)
        {
            return 0;
        }
    }
}
