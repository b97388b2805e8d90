using Autodesk.Revit.UI;

namespace ObvaDor.ElementExtentions
{
    /// <summary>
    /// Holds the open document.
    /// </summary>
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }

        public UIDocument UiDoc { get; }
    }
}
