// Stand-in for the host's geometry types (Autodesk.Revit.DB: XYZ, UV, Curve, Line, CurveArray,
// GeometryObject, Face, PlanarFace, Transform): real vector maths,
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

    public class CurveArray : System.Collections.Generic.IEnumerable<Curve>
    {
        private readonly System.Collections.Generic.List<Curve> _curves = new System.Collections.Generic.List<Curve>();

        public void Append(Curve curve) => _curves.Add(curve);

        public System.Collections.Generic.IEnumerator<Curve> GetEnumerator() => _curves.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class GeometryObject { }

    public abstract class Face : GeometryObject
    {
        public abstract XYZ ComputeNormal(UV point);
    }

    public class PlanarFace : Face
    {
        /// <summary>Host set-up: a flat face of the element, with its normal in model coordinates.</summary>
        public PlanarFace(Element owner, XYZ normal)
        {
            FaceNormal = normal.Normalize();
            Reference = new Reference(owner, this);
        }

        public XYZ FaceNormal { get; }
        public Reference Reference { get; }

        public override XYZ ComputeNormal(UV point) => FaceNormal;
    }

    /// <summary>The stand-in keeps instance geometry in model coordinates, so its transforms are the identity.</summary>
    public class Transform
    {
        public static Transform Identity { get; } = new Transform();

        public XYZ OfVector(XYZ vector) => vector;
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

        private Line(XYZ start, XYZ end, XYZ direction) { _start = start; _end = end; Direction = direction.Normalize(); }

        /// <summary>
        /// Coincident ends give a zero vector here, whose normalising yields NaN components; Revit
        /// throws for a line shorter than its short-curve tolerance.
        /// </summary>
        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end, end - start);
        public static Line CreateUnbound(XYZ origin, XYZ direction) => new Line(origin, null, direction);

        public XYZ Direction { get; }
        public XYZ Origin => _start;
        public bool IsBound => _end != null;

        public override XYZ GetEndPoint(int index)
        {
            if (!IsBound) throw new InvalidOperationException("The line is unbound.");
            switch (index)
            {
                case 0: return _start;
                case 1: return _end;
                default: throw new ArgumentOutOfRangeException(nameof(index));
            }
        }
    }
}
