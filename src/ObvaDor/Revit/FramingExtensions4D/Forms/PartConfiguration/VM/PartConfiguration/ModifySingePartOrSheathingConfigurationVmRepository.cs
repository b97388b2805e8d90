/*
 * Holds a single part or sheathing configuration, taken from a PartOrSheathingConfiguration, in a
 * GenericRepository so it can be edited through the repository flow. The type argument decides
 * which property is read and which configuration path is used. Saving takes two steps, keyed on an
 * "Instance" suffix on the GUID: the first save tags the configuration, and the next copies it
 * over the stored entry and persists it.
 */
using System;
using System.Collections.Generic;
using ObvaDor.Repository.Common;
using ObvaDor.Repository.Configuration;
using ObvaDor.Repository.Repositories.Implementations;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using System.Linq;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.Common;
using ObvaDor.Revit.FramingExtensions4D.Classes.Parts.Split.Strategies;
using ObvaDor.Utilities;
using ObvaDor.Utilities.ErrorLogUtils;
using ObvaDor.Revit.FramingExtensions4D.Classes;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration
{
    public class ModifySingePartOrSheathingConfigurationVmRepository<T> : GenericRepository<T> where T : class, IXmlConfiguration,  IXmlConfigurationWithPersistance<T>, new()
    {
        private readonly string _pathToConfigs;
        
        public ModifySingePartOrSheathingConfigurationVmRepository(PartOrSheathingConfiguration psc): base(false)
        {
            T resultInstance = null;

            // Only SheathingConfigurationVM and PartConfigurationVM are handled; for any other T,
            // resultInstance stays null and reading its ConfigurationName below throws.
            if (typeof(T) == typeof(SheathingConfigurationVM))
            {
                // The dynamic cast moves the conversion to T to run time, since the property
                // cannot be converted to the open type T at compile time.
                resultInstance = (dynamic)psc.SheathingConfiguration;
                _pathToConfigs = GLOBAL_PARAMETERS.GetSplitSheathingPartsConfigPath();
            }

            if (typeof(T) == typeof(PartConfigurationVM))
            {
                resultInstance = (dynamic)psc.PanelingConfiguration;
                _pathToConfigs = GLOBAL_PARAMETERS.GetSplitPartsConfigPath();
            }

            DefaultConfigInfo = new DefaultConfigurationNameProvider(_pathToConfigs)
            {
                ConfigurationName = resultInstance.ConfigurationName
            };

            // The list starts with exactly this one entry, which is the one
            // SaveConfigurationWithInstanceLogic later finds by GUID.
            _configurations = new List<DeserializedObjectFromFile<T>>() {new DeserializedObjectFromFile<T>(resultInstance, string.Empty)};
            OnDeserializedFillNeededData(resultInstance);
        }

        public override bool InsertToConfigurationsPartOrSheathing(T newConfig)
        {
            // Copies and swaps the list rather than adding in place, so code still enumerating the
            // old list is not disturbed.
            var tmp = new List<DeserializedObjectFromFile<T>>(_configurations);
            tmp.Add(new DeserializedObjectFromFile<T>(newConfig, string.Empty));
            _configurations = tmp;

            return true;
        }

        public override bool SaveConfigurationWithInstanceLogic(T config, bool plsOnlyInstances = false)
        {
            

            // Example: an untagged GUID "abc" becomes "abcInstance" and nothing is written; a
            // later save of "abcInstance" strips back to "abc", finds the stored entry and
            // persists. Replace removes every occurrence, not only the suffix.
            if (config.GUID.EndsWith("Instance"))
            {
                var guidOriginal = config.GUID.Replace("Instance", "");

                var persistRequired = Configurations.FirstOrDefault(x => x.Item.GUID == guidOriginal);

                if (persistRequired is {})
                {
                    // The copy keeps the edited values but takes back the stored name and original
                    // GUID, so the persisted item keeps its identity apart from the caller's
                    // tagged object.
                    var copy = config.Copy();
                    copy.ConfigurationName = persistRequired.Item.ConfigurationName;
                    copy.GUID = persistRequired.Item.GUID;
                    persistRequired.Item = copy; 
                    persistRequired.Item.Persist("");

                    return true;
                }
            }
            else
            {
                if (!plsOnlyInstances)
                {
                   
                    // Mutates the caller's object; with plsOnlyInstances set, untagged configs are
                    // left alone and false is returned.
                    config.GUID += "Instance";
                    DefaultConfigInfo.ConfigurationName = config.ConfigurationName;
                    return true;
                }
            }
            
            return false;
        }

        public static void OnDeserializedFillNeededData(T item)
        {
            try
            {
                if (item is PartConfigurationVM pSettings)
                {
                    var config = new List<DeserializedObjectFromFile<T>>();
                    config.Add(new DeserializedObjectFromFile<T>((dynamic)pSettings, string.Empty));
                    PartOrSheathingConfigurationVmRepository<T>.FilllConfigurationsDataAfterReadFromDisk(config);
                }


                if (item is SheathingConfigurationVM eSettings)
                {
                    var availableInstances = PartSplitCalculationUtils.GetAvailableDivisionProfiles(GLOBAL_SETTINGS.DocumentStatic);
                    // The "-- None --" choice is appended after all document profiles, so parts
                    // has one more element than availableInstances; three profiles give four
                    // choices.
                    var parts = availableInstances.Select(x => new SerializedType(x)).ToList();
                    parts.Add(new SerializedType()
                    {
                        TypeName = "-- None --",
                        TypeUID = "-1"
                    });
                    PartOrSheathingConfigurationVmRepository<T>.FillNeededData(parts, availableInstances, eSettings);
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged and swallowed, so the constructor still completes when
                // filling fails.
                ErrorLogger.LogError(e);
            }
        }

        public override string GetPath()
        {
            return _pathToConfigs;
        }
    }
}
