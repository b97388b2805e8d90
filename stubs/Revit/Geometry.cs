// Stand-in for the host's geometry types (Autodesk.Revit.DB: XYZ, UV, Curve, Line): real vector maths,
// called members only.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", X, Y, Z);
    }

    public class UV
    {
        public UV(double u, double v) { U = u; V = v; }

        public double U { get; }
        public double V { get; }
    }

    public abstract class Curve
    {
        public abstract XYZ GetEndPoint(int index);
    }

    public class Line : Curve
    {
        private readonly XYZ _start, _end;

        private Line(XYZ start, XYZ end) { _start = start; _end = end; }

        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);

        public override XYZ GetEndPoint(int index)
        {
            switch (index)
            {
                case 0: return _start;
                case 1: return _end;
                default: throw new ArgumentOutOfRangeException(nameof(index));
            }
        }
    }
}
