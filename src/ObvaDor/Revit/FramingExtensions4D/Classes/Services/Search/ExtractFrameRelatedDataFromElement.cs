using Autodesk.Revit.DB;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Services.Search
{
    public static class ExtractFrameRelatedDataFromElement
    {
        /// <summary>
        /// The frame the stud belongs to, looked up in the given document or, where none is given,
        /// in the stud's own; null where the stud records no frame.
        /// </summary>
        public static TotalFrame GetFrameFromStud(Element stud, Document doc)
        {
            string hostId = FramingData.Get(stud, FramingData.FrameHost);
            Element host = hostId == null ? null : (doc ?? stud.Document).GetElement(hostId);

            return host == null ? null : new TotalFrame(host);
        }
    }
}
