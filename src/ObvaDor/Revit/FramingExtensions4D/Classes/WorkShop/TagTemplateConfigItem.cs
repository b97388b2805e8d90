/*
 * Holds the tag type choices offered for a setting and gathers them from a document. The static
 * query keeps the family types in the structural framing, foundation and column tag categories as
 * id and name pairs, and SetAllTemplates stores such a list on an item.
 */
using Autodesk.Revit.DB;
using ObvaDor.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using System.Collections.Generic;
using System.Linq;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.WorkShop
{
    /// <summary>
    /// A tag type chosen from the ones the document has.
    /// </summary>
    public class TagTemplateConfigItem
    {
        /// <summary>
        /// A type counts as a tag when its category's integer id equals one of these three.
        /// </summary>
        private static readonly BuiltInCategory[] tagCategories =
        {
            BuiltInCategory.OST_StructuralFramingTags, BuiltInCategory.OST_StructuralFoundationTags, BuiltInCategory.OST_StructuralColumnTags
        };

        public List<ElementIdAndName> AllTemplates { get; private set; } = new List<ElementIdAndName>();

        public void SetAllTemplates(List<ElementIdAndName> allTemplates, Document doc)
        {
            AllTemplates = allTemplates;
        }

        /// <summary>
        /// The structural tag types of the document.
        /// </summary>
        public static List<ElementIdAndName> GetAllTagTemplatesInDocument(Document doc)
        {
            // Types with no category are dropped before their category id is compared.
            return new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol))
                .Where(type => type.Category != null && tagCategories.Any(c => (int)c == type.Category.Id.IntegerValue))
                .Select(type => new ElementIdAndName(type.Id, type.Name))
                .ToList();
        }
    }
}
