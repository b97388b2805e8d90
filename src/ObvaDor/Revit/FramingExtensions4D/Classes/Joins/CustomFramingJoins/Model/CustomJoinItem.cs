using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// One item of a custom connection: its placement and the member type it uses.
    /// </summary>
    public class CustomJoinItem
    {
        public JoinItemDefinition JoinItemDefinition { get; set; } = new JoinItemDefinition();

        public SerializedTypeByDepth TypeDefinition { get; set; }
    }
}
