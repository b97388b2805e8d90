/*
 * Compares Revit lines by delegating equality to LineUtils, and hashes them from the string form
 * of their endpoints so they can key hash-based collections.
 */
using Autodesk.Revit.DB;

namespace ObvaDor.Geometry
{
    public class LineComparer : System.Collections.Generic.IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                // The hash concatenates the start point's text, then the end point's text.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }

            // Reached only when reading either endpoint throws; the line's own hash is used
            // instead.
            return obj.GetHashCode();
        }
    }
}
