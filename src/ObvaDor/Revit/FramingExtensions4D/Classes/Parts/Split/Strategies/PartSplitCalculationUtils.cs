/*
 * Gathers a document's family types that belong to the division profile category into a list.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Parts.Split.Strategies
{
    public static class PartSplitCalculationUtils
    {
        /// <summary>
        /// The division profile types of the document.
        /// </summary>
        public static List<FamilySymbol> GetAvailableDivisionProfiles(Document doc)
        {
            // The collector yields every family type of the document; the null check drops types
            // without a category before their category id is read.
            return new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).Cast<FamilySymbol>()
                .Where(type => type.Category != null && type.Category.Id.IntegerValue == (int)BuiltInCategory.OST_DivisionProfiles)
                .ToList();
        }
    }
}
