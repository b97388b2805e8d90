/*
 * Holds mutable settings for splitting studs; every property is a public get/set, and the defaults
 * place one split, arrayed from the bottom, with no slope splitting and zero gap.
 */
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Split.StudSplit
{
    public class StudSplitSettings
    {
        public double OffsetFromSelectedElement { get; set; }
        /// <summary>
        /// ArrayFromTopBottom is the enum brought in by the noggings import above.
        /// </summary>
        public ArrayFromTopBottom ArrayDirection { get; set; } = ArrayFromTopBottom.FromBottom;

        public bool SplitBySlope { get; set; } = false;

        public double Offset { get; set; } = 1.96850394;
        public double Spacing { get; set; } = 2;
        public int Number { get; set; } = 1;

        public double MinimalDistanceOfLastSplit { get; set; } = 0.0;
        public double Gap { get; set; } = 0.0;
    }
}
