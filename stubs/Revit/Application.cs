// Stand-in for the host's application objects (Autodesk.Revit.UI: UIControlledApplication, UIDocument,
// TaskDialog; Autodesk.Revit.ApplicationServices.ControlledApplication): the library paths are a stored
// dictionary, a task dialog writes to the console.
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
        public View ActiveView { get; set; }
    }

    public static class TaskDialog
    {
        public static void Show(string title, string mainInstruction) => System.Console.WriteLine(title + ": " + mainInstruction);
    }

    public class UIControlledApplication
    {
        public ControlledApplication ControlledApplication { get; } = new ControlledApplication();
    }
}
