// Stand-in for the host's geometry types (Autodesk.Revit.DB: XYZ, UV, Curve, Line): real vector maths,
// called members only.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }

        public static XYZ Zero { get; } = new XYZ(0, 0, 0);

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;
        public XYZ CrossProduct(XYZ o) => new XYZ(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X);
        public double GetLength() => Math.Sqrt(DotProduct(this));
        public XYZ Normalize() => this / GetLength();
        public XYZ Negate() => this * -1;

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator *(XYZ a, double k) => new XYZ(a.X * k, a.Y * k, a.Z * k);
        public static XYZ operator /(XYZ a, double k) => new XYZ(a.X / k, a.Y / k, a.Z / k);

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

        public Reference GetEndPointReference(int index) => new Reference(GetEndPoint(index));
    }

    public class Line : Curve
    {
        private readonly XYZ _start, _end;

        private Line(XYZ start, XYZ end) { _start = start; _end = end; }

        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);

        public XYZ Direction => (_end - _start).Normalize();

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
