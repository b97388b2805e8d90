using Autodesk.Revit.DB;
using ObvaDor.Revit.FramingExtensions4D.Classes.Profile;
using System.Collections.Generic;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Intersect
{
    /// <summary>
    /// Crosses lines with the straight curves of a profile that lies in a plane.
    /// </summary>
    public class IntersectManager
    {
        private readonly CurveArray _profile;

        public IntersectManager(CurveArray profile, FrameDatumPlane plane)
        {
            _profile = profile;
        }

        /// <summary>
        /// The points where the line, taken without ends, crosses the profile's lines, where the two
        /// come within the tolerance of each other.
        /// </summary>
        public List<XYZ> Intersect(Line line, double tolerance)
        {
            var points = new List<XYZ>();
            XYZ origin = line.Origin, direction = line.Direction;

            foreach (Curve curve in _profile)
            {
                if (!(curve is Line edge))
                    continue;

                XYZ start = edge.GetEndPoint(0), span = edge.GetEndPoint(1) - start;
                XYZ normal = direction.CrossProduct(span);
                double squared = normal.DotProduct(normal);
                if (squared < 1e-18)
                    continue;

                XYZ between = start - origin;
                double t = between.CrossProduct(span).DotProduct(normal) / squared;
                double s = between.CrossProduct(direction).DotProduct(normal) / squared;
                XYZ onLine = origin + direction * t, onEdge = start + span * s;

                if (s >= -1e-9 && s <= 1 + 1e-9 && (onLine - onEdge).GetLength() <= tolerance + 1e-9)
                    points.Add(onEdge);
            }

            return points;
        }
    }
}
