// Stand-in for the host's application objects (Autodesk.Revit.UI: UIControlledApplication, UIDocument;
// Autodesk.Revit.ApplicationServices.ControlledApplication): the library paths are a stored dictionary.
using System.Collections.Generic;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.ApplicationServices
{
    public class ControlledApplication
    {
        private Dictionary<string, string> _libraryPaths = new Dictionary<string, string>();

        public IDictionary<string, string> GetLibraryPaths() => new Dictionary<string, string>(_libraryPaths);

        public void SetLibraryPaths(IDictionary<string, string> paths) { _libraryPaths = new Dictionary<string, string>(paths); }
    }
}

namespace Autodesk.Revit.UI
{
    public class UIDocument
    {
        public UIDocument(Document document) { Document = document; }

        public Document Document { get; }
    }

    public class UIControlledApplication
    {
        public ControlledApplication ControlledApplication { get; } = new ControlledApplication();
    }
}
