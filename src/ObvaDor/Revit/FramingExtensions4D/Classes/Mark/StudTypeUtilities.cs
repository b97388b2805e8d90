using Autodesk.Revit.DB.Structure;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Mark
{
    public static class StudTypeUtilities
    {
        /// <summary>
        /// The caption of the stud kind, stored in the string table under "studType" and its name;
        /// null where the table has none. The same caption serves every configuration, material
        /// and tab.
        /// </summary>
        public static string GetEnumName(StudType studType, ConfigurationType configurationType, StructuralMaterialType materialType, string tabTag)
        {
            return Ac.Mui.Localization.GetString("studType" + studType, null);
        }
    }
}
