using Autodesk.Revit.DB;
using ObvaDor.Repository.Common;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using System.Collections.Generic;
using System.Linq;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration
{
    /// <summary>
    /// Fills what part and sheathing configurations need once they are read.
    /// </summary>
    public static class PartOrSheathingConfigurationVmRepository<T>
    {
        /// <summary>
        /// Captions are not stored, so the part configurations get them again.
        /// </summary>
        public static void FilllConfigurationsDataAfterReadFromDisk(List<DeserializedObjectFromFile<T>> configurations)
        {
            foreach (var configuration in configurations)
                (configuration.Item as PartConfigurationVM)?.InitDisplayAttributes();
        }

        /// <summary>
        /// Gives both layout layers the division profile choices; a stored profile the document no
        /// longer has becomes the last choice.
        /// </summary>
        public static void FillNeededData(List<SerializedType> parts, List<FamilySymbol> instances, SheathingConfigurationVM config)
        {
            foreach (var layer in new[] { config.SheatingLayoutSettings.InnerSheathing, config.SheatingLayoutSettings.OuterSheathing })
            {
                layer.AvailableDivisionProfiles = parts;
                if (layer.DivisionProfile == null || !instances.Any(instance => instance.UniqueId == layer.DivisionProfile.TypeUID))
                    layer.DivisionProfile = parts.Last();
            }
        }
    }
}
