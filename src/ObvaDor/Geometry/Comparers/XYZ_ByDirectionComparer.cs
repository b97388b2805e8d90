using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ObvaDor.Geometry.Comparers
{
    /// <summary>
    /// Orders points by how far along the direction they lie.
    /// </summary>
    public class XYZ_ByDirectionComparer : IComparer<XYZ>
    {
        private readonly XYZ _direction;

        public XYZ_ByDirectionComparer(XYZ direction)
        {
            _direction = direction;
        }

        public int Compare(XYZ first, XYZ second)
        {
            return first.DotProduct(_direction).CompareTo(second.DotProduct(_direction));
        }
    }
}
