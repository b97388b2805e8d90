using System.Collections.Generic;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// A named custom connection and its items.
    /// </summary>
    public class CustomConnectionDefinition
    {
        public string ConfigurationName { get; set; }

        public List<CustomJoinItem> Items { get; set; } = new List<CustomJoinItem>();
    }
}
