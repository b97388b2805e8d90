using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The settings of one sheathing layer, with the division profile it is split by.
    /// </summary>
    public class SheathingLayerSettings : UiGroupCaption
    {
        public SerializedType DivisionProfile { get; set; }

        /// <summary>
        /// The division profiles the document offers, filled after loading.
        /// </summary>
        [XmlIgnore]
        public List<SerializedType> AvailableDivisionProfiles { get; set; } = new List<SerializedType>();
    }
}
