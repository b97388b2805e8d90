using Autodesk.Revit.DB;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses;
using System.Collections.Generic;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Roof.HipValley.Mark
{
    /// <summary>
    /// The mark, and the framing layer, that roof beams of one kind get.
    /// </summary>
    public class RoofBeamMarkParametersWithFramingLayer
    {
        public const string MarkKey = "Mark";
        public const string FramingLayerKey = "FramingLayer";

        public RoofBeamType RoofBeam { get; set; }

        public string Mark { get; set; }

        public string FramingLayer { get; set; }

        /// <summary>
        /// Records the mark, and where asked the framing layer, in the beam's framing data.
        /// </summary>
        public void Apply(FamilyInstance beam, bool withFramingLayer)
        {
            var values = new Dictionary<string, string> { [MarkKey] = Mark };
            if (withFramingLayer)
                values[FramingLayerKey] = FramingLayer;

            FramingData.Set(beam, values);
        }
    }
}
