using Autodesk.Revit.DB;

namespace ObvaDor.Geometry
{
    /// <summary>
    /// A face of an element with the transform of the instance that owns it.
    /// </summary>
    public class FaceAndTransfom
    {
        public FaceAndTransfom(Face face, Transform transform)
        {
            Face = face;
            Transform = transform;
        }

        public Face Face { get; }

        public Transform Transform { get; }

        /// <summary>
        /// The face's normal in model coordinates.
        /// </summary>
        public XYZ GetNormal()
        {
            return Transform.OfVector(Face.ComputeNormal(new UV(0, 0)));
        }
    }
}
