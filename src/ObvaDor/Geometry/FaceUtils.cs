using Autodesk.Revit.DB;

namespace ObvaDor.Geometry
{
    public static class FaceUtils
    {
        /// <summary>
        /// The face the reference points at, with its instance's transform; null where it points at no face.
        /// </summary>
        public static FaceAndTransfom GetFaceFromReference(Reference reference, Document doc)
        {
            Element element = doc.GetElement(reference);

            if (!(element?.GetGeometryObjectFromReference(reference) is Face face))
                return null;

            return new FaceAndTransfom(face, (element as FamilyInstance)?.GetTransform() ?? Transform.Identity);
        }
    }
}
