/*
 * Writes false into the build-in-place parameter of selected framing members of one frame. The
 * constructor stores the frame and document, and SetBuildInPlaceToFalse takes the beams that
 * GetBeamsToNulify returns for them and writes 0 into each beam's parameter.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using ObvaDor.CncUtils;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses;
using ObvaDor.Revit.FramingExtensions4D.Classes.Mark;
using ObvaDor.Revit.FramingExtensions4D.Classes.Services.GetFrameElement;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Framing.Parameters
{
    public class NulifyBuildInPlaceParameters
    {
        private readonly TotalFrame            _frame;
        private readonly Document              _doc;

        public NulifyBuildInPlaceParameters(TotalFrame frame, Document doc)
        {
            _frame = frame;
            _doc   = doc;
        }

        /// <summary>
        /// Sets the build-in-place flag to false on each beam GetBeamsToNulify gives.
        /// </summary>
        public void SetBuildInPlaceToFalse()
        {
            // LookupParameter finds the parameter by name, and the null-conditional call skips
            // beams that lack it; 0 is how a Yes/No parameter stores false.
            foreach (FamilyInstance beam in GetBeamsToNulify())
                beam.LookupParameter(CNC_Constanst.Parameter_Build_in_Place)?.Set(0);
        }

        private List<FamilyInstance> GetBeamsToNulify()
        {
            // Passes nine stud types and a null third argument to the frame's GetBeams; editing
            // this list changes which beams get cleared.
            return _frame.GetBeams(_doc, new List<StudType>()
            {
                StudType.VerticalStud,
                StudType.RidgeStud,
                StudType.TopCover,
                StudType.BottomPad,
                StudType.TopCrippleStud,
                StudType.TopCrippleRidgeStud,
                StudType.BottomCripleStud,
                StudType.BottomTrimmerStud,
                StudType.TopTrimmerStud
            }, null);
        }
    }
}
