using Autodesk.Revit.DB;

namespace ObvaDor.Revit.FramingIntegration.Interfaces
{
    /// <summary>
    /// Finds where a line from a point crosses a frame's profile.
    /// </summary>
    public interface IProfileIntersectionProvider
    {
        void ProvideIntersection(Document doc, XYZ lineStartPoint, XYZ frameBottomToTopDirection, out XYZ startPoint, out XYZ endPoint);
    }
}
