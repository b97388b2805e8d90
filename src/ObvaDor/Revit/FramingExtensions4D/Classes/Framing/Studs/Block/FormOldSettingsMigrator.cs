using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using ObvaDor.Revit.FramingExtensions4D.Classes.Framing.CustomJoins.Migrate.FrameJoins;
using ObvaDor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Framing.Studs.Block;

/// <summary>
/// Turns the old vertical-stud frame setting into a custom connection holding exactly one T joint,
/// so walls configured the old way keep their stud layout.
/// </summary>
public static class FormOldSettingsMigrator {

    public static CustomConnectionBase Migrate(VerticalStudsFrameInfo oldSettings) {
        // Create definition
        var ret = new CustomConnectionBase {
            Definition = {
                ConfigurationName = FramingLocalizationUtils.GetString("globalCaptionStud", "")
            }
        };

        // Create one T joint
        var join = MigrateTJoinsToCustom.CreateStandard();

        // T joint creates center joint
        join.JoinItemDefinition.Position = JoinItemPossition.Center;
        // Only one centred item, matching the single stud position.
        join.JoinItemDefinition.Count = 1;
        join.JoinItemDefinition.Rotate180 = oldSettings.Rotate180;
        join.JoinItemDefinition.DepthByLayer = oldSettings.UseCoreData;

        // The member type is built from the old setting itself, as its common type info base, so
        // depth-based type selection carries over.
        join.TypeDefinition = new SerializedTypeByDepth(oldSettings);

        ret.Definition.Items.Add(join);
        return ret;
    }

}
