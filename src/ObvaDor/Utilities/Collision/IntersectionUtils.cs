/*
 * Vector helpers over Point2d and Revit XYZ/UV: projecting a point onto an axis, sorting two
 * points into min and max corners, and measuring the overlap area of two rectangles.
 */
using System;


using Autodesk.Revit.DB;
using Autodesk.Revit.UI;


namespace ObvaDor.Utilities.Collision
{
    public class IntersectionUtils
    {
        /// <summary>
        /// Projects the point's X and Y, taken as coordinates along normalX and normalY, onto
        /// normalAxis; the point's Z is ignored. Example: firstLine (3,4), normalX (1,0,0), normalY
        /// (0,1,0) and normalAxis (1,0,0) give 3·1 + 4·0 = 3.
        /// </summary>
        public static double computeIntersection2d(Point2d firstLine, Point2d normalX, Point2d normalY, XYZ normalAxis)
        {

            XYZ NX = new XYZ(normalX.X, normalX.Y, normalX.Z);
            XYZ NY = new XYZ(normalY.X, normalY.Y, normalY.Z);

            return (firstLine.X * NX.DotProduct(normalAxis) + firstLine.Y * NY.DotProduct(normalAxis));
        }
        /// <summary>
        /// Each coordinate is sorted on its own, so the corners can mix the two inputs: (1,5,0) and
        /// (3,2,0) give min (1,2,0) and max (3,5,0).
        /// </summary>
        public static Point2d[] findMinMax2d(Point2d point1, Point2d point2)
        {
            Point2d[] points = new Point2d[2];
            double minx = (Math.Min(point1.X, point2.X));
            double miny = (Math.Min(point1.Y, point2.Y));
            double minz = (Math.Min(point1.Z, point2.Z));
            double maxx = (Math.Max(point1.X, point2.X));
            double maxy = (Math.Max(point1.Y, point2.Y));
            double maxz = (Math.Max(point1.Z, point2.Z));
            points[0] = new Point2d(minx, miny, minz);
            points[1] = new Point2d(maxx, maxy, maxz);
            return points;
        }
        /// <summary>
        /// Multiplies the overlap widths in U and V after clipping the first rectangle's lower
        /// corner up to min and its upper corner down to max. Example: first (0,0)-(4,3) and second
        /// (1,1)-(3,5) give temp1 = 1 and temp2 = 1, widths 3-1 = 2 and 3-1 = 2, and area 4.
        /// </summary>
        public static double computeOverlaping2d(UV Min1xMin2, UV Max1xMax2, UV min, UV max)
        {
            double temp1 = (Min1xMin2.U <= min.U) ? min.U - Min1xMin2.U : 0;
            double temp2 = (Min1xMin2.V <= min.V) ? min.V - Min1xMin2.V : 0;
            double result = (Max1xMax2.U >= max.U) ? max.U - (Min1xMin2.U + temp1) : Max1xMax2.U - (Min1xMin2.U + temp1);
            double result2 = (Max1xMax2.V >= max.V) ? max.V - (Min1xMin2.V + temp2) : Max1xMax2.V - (Min1xMin2.V + temp2);
            return result * result2;
        }
    }
}
