using Autodesk.Revit.DB;
using ObvaDor.Utilities.AppDomainUtils;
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

        /// <summary>
        /// The per-user folder of the part split configurations.
        /// </summary>
        public static string GetSplitPartsConfigPath()
        {
            return ApplicationData.GetFolderInApplicationDataAndToolFolder("SplitPartsConfigurations");
        }

        /// <summary>
        /// The per-user folder of the sheathing split configurations.
        /// </summary>
        public static string GetSplitSheathingPartsConfigPath()
        {
            return ApplicationData.GetFolderInApplicationDataAndToolFolder("SplitSheathingPartsConfigurations");
        }
    }
}
