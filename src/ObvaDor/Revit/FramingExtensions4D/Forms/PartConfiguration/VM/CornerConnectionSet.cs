/*
 * Groups four corner connection settings: the outer and the inner corner, each for the inner and
 * the outer sheathing. It passes one L or V choice down to all four, so their two layer captions
 * and pictures match.
 */
namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The sheathing connections at an outer and an inner corner, each for the inner and the outer
    /// sheathing.
    /// </summary>
    public class CornerConnectionSet
    {
        public CornerConnectionSettings OuterCornerInnerSheatingSettings { get; set; } = new CornerConnectionSettings();

        public CornerConnectionSettings OuterCornerOuterSheatingSettings { get; set; } = new CornerConnectionSettings();

        public CornerConnectionSettings InnerCornerOuterSheatingSettings { get; set; } = new CornerConnectionSettings();

        public CornerConnectionSettings InnerCornerInnerSheatingSettings { get; set; } = new CornerConnectionSettings();

        /// <summary>
        /// Pass true for a V connection; each of the four entries then shows the V1 and V2 pictures
        /// instead of L1 and L2.
        /// </summary>
        public void InitDisplayAttributes(bool isVConnection)
        {
            OuterCornerInnerSheatingSettings.InitDisplayAttributes(isVConnection);
            OuterCornerOuterSheatingSettings.InitDisplayAttributes(isVConnection);
            InnerCornerOuterSheatingSettings.InitDisplayAttributes(isVConnection);
            InnerCornerInnerSheatingSettings.InitDisplayAttributes(isVConnection);
        }
    }
}
