/*
 * Keeps mark parameter sets keyed by roof beam type and writes the first set matching a given type
 * onto a framing instance.
 */
using ObvaDor.ElementUtils;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Roof.HipValley.Mark
{
    public class HipValleyMarkParameters
    {
        public List<RoofBeamMarkParametersWithFramingLayer> MemberMarkParameters { get; set; } = new List<RoofBeamMarkParametersWithFramingLayer>();
 
        public void Apply(FamilyInstance beamInstance, RoofBeamType roofBeamType)
        {
            if (beamInstance == null) { return; }

            // A null list or no match gives null and skips the write; with duplicate types only
            // the first is used.
            var result = MemberMarkParameters?.Find(x => x.RoofBeam == roofBeamType);

            if (result == null) { return; }

            result.Apply(beamInstance, true);
        }
    }

}
