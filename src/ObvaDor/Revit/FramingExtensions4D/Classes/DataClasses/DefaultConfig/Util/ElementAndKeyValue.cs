using Autodesk.Revit.DB;
using ObvaDor.ElementExtentions.StorageClasses;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    /// <summary>
    /// Holds a Revit element and its corresponding KeyValue representation.
    /// </summary>
    public class ElementAndKeyValue
    {
        /// <summary>
        /// The Revit element.
        /// </summary>
        public Element Element;

        /// <summary>
        /// The KeyValue representation of the element.
        /// </summary>
        public KeyValue KeyValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="ElementAndKeyValue"/> class.
        /// </summary>
        /// <param name="element">The Revit element.</param>
        /// <param name="keyValue">The KeyValue representation of the element.</param>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            // Neither argument is checked, so a null element or key value is stored as given and
            // whoever reads the pair must handle it.
            Element = element;
            // Both fields stay public and writable, so callers can replace either half later and
            // break the pairing.
            KeyValue = keyValue;
        }
    }
}
