using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ObvaDor.Revit.FramingExtensions4D.Classes
{
    public static class GLOBAL_PARAMETERS
    {
        /// <summary>
        /// The category ids framing members can have.
        /// </summary>
        public static List<int> allowedCategoriesInt = new List<int>
        {
            (int)BuiltInCategory.OST_StructuralFraming,
            (int)BuiltInCategory.OST_StructuralColumns
        };
    }
}
