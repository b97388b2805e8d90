/*
 * Axis-aligned box given by two corner points, which Collision tests for overlap.
 */
using Autodesk.Revit.DB;


namespace ObvaDor.Utilities.Collision
{
    public class Box2d
    {

        public Box2d(Point2d min, Point2d max)
        {
            this.Min = min;
            this.Max = max;
        }

        public Point2d Min { get; set; }
        public Point2d Max { get; set; }
    }
}
