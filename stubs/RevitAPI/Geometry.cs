// Stand-in for the host's geometry types (Autodesk.Revit.DB), with only the members the library
// calls. Lengths are in the host's internal unit, the foot.
using System.Collections.Generic;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        internal const double Tolerance = 1e-9;

        public static readonly XYZ Zero = new XYZ(0, 0, 0);

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator *(XYZ a, double k) => new XYZ(a.X * k, a.Y * k, a.Z * k);

        public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;

        public XYZ CrossProduct(XYZ other) =>
            new XYZ(Y * other.Z - Z * other.Y, Z * other.X - X * other.Z, X * other.Y - Y * other.X);

        public double GetLength() => System.Math.Sqrt(DotProduct(this));

        public XYZ Normalize() => this * (1 / GetLength());

        public bool IsZeroLength() => GetLength() < Tolerance;

        public bool IsAlmostEqualTo(XYZ other) => (this - other).GetLength() < Tolerance;

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
    }

    public enum SetComparisonResult { Disjoint, Overlap }

    public class IntersectionResult
    {
        public IntersectionResult(XYZ point)
        {
            XYZPoint = point;
        }

        public XYZ XYZPoint { get; }
    }

    public class IntersectionResultArray : List<IntersectionResult> { }

    public abstract class Curve
    {
        private readonly XYZ[] _ends;

        protected Curve(XYZ start, XYZ end)
        {
            _ends = new[] { start, end };
        }

        public XYZ GetEndPoint(int index) => _ends[index];

        /// <summary>
        /// Overlap with the meeting point where the two segments cross; Disjoint where they miss
        /// each other or are parallel.
        /// </summary>
        public SetComparisonResult Intersect(Curve curve, out IntersectionResultArray resultArray)
        {
            resultArray = new IntersectionResultArray();
            XYZ p = GetEndPoint(0), d1 = GetEndPoint(1) - p;
            XYZ q = curve.GetEndPoint(0), d2 = curve.GetEndPoint(1) - q;
            var normal = d1.CrossProduct(d2);
            var squared = normal.DotProduct(normal);
            if (squared < XYZ.Tolerance)
                return SetComparisonResult.Disjoint;

            var between = q - p;
            var s = between.CrossProduct(d2).DotProduct(normal) / squared;
            var t = between.CrossProduct(d1).DotProduct(normal) / squared;
            var point = p + d1 * s;
            if (s < -XYZ.Tolerance || s > 1 + XYZ.Tolerance || t < -XYZ.Tolerance || t > 1 + XYZ.Tolerance
                || !point.IsAlmostEqualTo(q + d2 * t))
                return SetComparisonResult.Disjoint;

            resultArray.Add(new IntersectionResult(point));
            return SetComparisonResult.Overlap;
        }
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end) { }

        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);

        public XYZ Direction => (GetEndPoint(1) - GetEndPoint(0)).Normalize();
    }

    public class Transform
    {
        private readonly XYZ _origin;

        private Transform(XYZ origin)
        {
            _origin = origin;
        }

        public static Transform Identity => new Transform(XYZ.Zero);

        public static Transform CreateTranslation(XYZ vector) => new Transform(vector);

        public XYZ OfPoint(XYZ point) => point + _origin;
    }

    public class Plane { }

    public class Reference { }

    public class ReferenceArray : List<Reference> { }
}
