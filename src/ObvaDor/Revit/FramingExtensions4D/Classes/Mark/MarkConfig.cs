using System.Collections.Generic;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// Which parameter carries the mark of each stud kind.
    /// </summary>
    public class MarkConfig
    {
        public Dictionary<StudType, string> StudsMarkParameters { get; set; } = new Dictionary<StudType, string>();
    }
}
