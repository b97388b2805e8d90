/*
 * Pairs a connection block with its additional settings and exposes the type info of the block
 * definition's first item.
 */
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ObvaDor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using ObvaDor.Revit.WPFStyles.ObservableCollections;
using System.Linq;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model
{
    public class PlateSettings
    {
        /// <summary>
        /// Null by default, so GetFirstCommonTypeInfoBase returns null until a block is assigned.
        /// </summary>
        public CustomConnectionBase Block { get; set; } = null;

        public PlateAdditionalSettings Settings { get; set; } = new PlateAdditionalSettings();

        public PlateSettings()
        {

        }

        public CommonTypeInfoBase GetFirstCommonTypeInfoBase()
        {
            // Each step is null-conditional, so a missing definition, item list, type definition
            // or an empty list yields null instead of throwing.
            return Block?.Definition?.Items?.FirstOrDefault()?.TypeDefinition?.ToCommonTypeInfoBase();
        }
    }

}
