/*
 * Selection filter that lets every element through and judges each picked reference by its face:
 * the face is looked up through FaceUtils with the stored document, and it passes only when
 * VectorUtils.IsVectorsEqualAnySide matches its normal against the stored direction.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using ObvaDor.Geometry;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Selection.Filters.NonFrameElements
{
  public class LocationLineBasedElementFaceByDirection : ISelectionFilter
  {
    private readonly XYZ _directionAnySide;

    private Document _doc;

    public LocationLineBasedElementFaceByDirection(Document doc, XYZ directionAnySide)
    {
      _doc = doc;
      _directionAnySide = directionAnySide;
    }

    public bool AllowElement(Element elem)
    {
      return true;
    }

    public bool AllowReference(Reference reference, XYZ position)
    {
      var faceAndTransfom = GetFaceFromReference(reference);
      // A reference that yields no face is rejected rather than tested.
      if (faceAndTransfom == null)
        return false;
      return VectorUtils.IsVectorsEqualAnySide(faceAndTransfom.GetNormal(), _directionAnySide);
    }

    public FaceAndTransfom GetFaceFromReference(Reference r)
    {
      return FaceUtils.GetFaceFromReference(r, _doc);
    }
  }
}
