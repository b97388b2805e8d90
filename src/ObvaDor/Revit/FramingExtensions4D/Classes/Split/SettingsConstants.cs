namespace ObvaDor.Revit.FramingExtensions4D.Classes.Split
{
    /// <summary>
    /// Every member is a public static string field, not const or readonly, so any code can
    /// reassign it while running, and readers then see the new text; callers read the current value
    /// at run time instead of having it fixed into them at build time.
    /// </summary>
    public static class SettingsConstants
    {
        /// <summary>
        /// Most fields hold text equal to their own name, so editing a value changes what every
        /// user of the field gets while the name stays the same.
        /// </summary>
        public static string PlateNumber = "PlateNumber";
        public static string PlateRowNumber = "PlateRowNumber";
        /// <summary>
        /// The stored text is "TJoinerUID", which is spelled differently from the field name, so
        /// searching for the string must use that value.
        /// </summary>
        public static string TJoinnerUID = "TJoinerUID";
        public static string SplitBottom = "SplitBottom";
        public static string SplitTop = "SplitTop";

        public static string SplitingStudUID = "SplitingStudUID";


        public static string SplitReasonIsAutoPlateSplitWithFreeDistance = "SplitReasonIsAutoPlateSplitWithFreeDistance";
        public static string AutoPlateSplitWithFreeDistanceSplitPoint = "AutoPlateSplitWithFreeDistanceSplitPoint";

        public static string IsSplitOnSlopedFrameByVerticallElement = "IsSplitOnSlopedFrameByVerticallElement";


        public static string StartSplitInfo = "StartSplitInfo";
        public static string EndSplitInfo = "EndSplitInfo";

        public static string SimpleTSplitEndInfo = "SimpleTSplitEndInfo";

        public static string SimpleTSplitStartInfo = "SimpleTSplitStartInfo";


        public static string StartGapInLayerSplitInfo = "StartGapInLayerSplitInfo";
        public static string EndGapInLayerSplitInfo = "EndGapInLayerSplitInfo";

        public static string SettingsFromTJoinInstance = "SettingsFromTJoinInstance";


        /// <summary>
        /// The value "DiagonalBracesHeader" differs from this field's name, and it is the text any
        /// reader or writer of this field gets.
        /// </summary>
        public static string HeaderBracesInfo = "DiagonalBracesHeader";

        public static string IndexOfNoggingsInNoggingManager = "IndexOfNoggingsInNoggingManager";

        public static string NoggingNumber = "NoggingNumber";


        public static string SplitReasonIsTJoinWithGap = "SplitReasonIsTJoinWithGap";


        public static string SplitIsFromLeftWallEnd = "SplitIsFromLeftWallEnd";

        public static string SplitFromFrameEndSettings = "SplitFromFrameEndSettings";


        public static string SplitFromAutoSplitPlateSettings = "SplitFromAutoSplitPlateSettings";

        public static string SplitReasonIsAutoPlateSplit = "SplitReasonIsAutoPlateSplit";

        public static string SplitReasonIsAutoNoggingSplit = "SplitReasonIsAutoNoggingSplit";

    }
}
