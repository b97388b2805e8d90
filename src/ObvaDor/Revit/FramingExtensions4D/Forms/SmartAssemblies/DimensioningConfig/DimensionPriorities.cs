using System.Collections.Generic;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// The order in which kinds of items are dimensioned, and how notes are placed.
    /// </summary>
    public class DimensionPriorities
    {
        public List<Priority> Priority { get; set; } = new List<Priority>();

        public NotePositioningSettings NotePositioningSettings { get; set; } = new NotePositioningSettings();
    }
}
