/*
 * Mutable point with three coordinates; its setters let Collision shift box corners in place.
 */
using Autodesk.Revit.DB;


namespace ObvaDor.Utilities.Collision
{
    public class Point2d
    {

        public Point2d(double x, double y, double z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

    }
}
