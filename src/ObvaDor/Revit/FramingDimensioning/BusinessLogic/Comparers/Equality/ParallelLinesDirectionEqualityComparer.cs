/*
 * Treats two Revit lines as equal when ParallelVectorEqualityComparer judges their direction
 * vectors equal, and hashes a line through that same comparer, so equality and hashing follow one
 * rule.
 */
using ObvaDor.Geometry.MathF.Comparers.Equality;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace ObvaDor.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Сравниватель линий на паралельность
    /// </summary>
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }

        /// <summary>
        /// Public and called by the constructor; calling it again replaces the inner comparer.
        /// </summary>
        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        public bool Equals(Line line1, Line line2)
        {
            // Both lines must be non-null, since reading Direction on null throws
            // NullReferenceException.
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        public int GetHashCode(Line line)
        {
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }


}
