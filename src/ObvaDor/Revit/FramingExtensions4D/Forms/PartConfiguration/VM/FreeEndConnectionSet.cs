/*
 * Groups four connection settings used at the start and at the free ends of a wall, each holding
 * two layer settings, and sets all their captions and pictures in one call.
 */
namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The sheathing connections at the start and at the free ends of a wall.
    /// </summary>
    public class FreeEndConnectionSet
    {
        public CornerConnectionSettings StartEndConnectionInnerSheatingSettings { get; set; } = new CornerConnectionSettings();

        public CornerConnectionSettings StartEndConnectionOuterSheatingSettings { get; set; } = new CornerConnectionSettings();

        public CornerConnectionSettings FreeEndConnectionSheatingSettings { get; set; } = new CornerConnectionSettings();

        public CornerConnectionSettings FreeEndEndConnectionSheatingSettings { get; set; } = new CornerConnectionSettings();

        /// <summary>
        /// Passes false to every entry, so all four show the L1 and L2 pictures; this set has no V
        /// choice.
        /// </summary>
        public void InitDisplayAttributes()
        {
            StartEndConnectionInnerSheatingSettings.InitDisplayAttributes(false);
            StartEndConnectionOuterSheatingSettings.InitDisplayAttributes(false);
            FreeEndConnectionSheatingSettings.InitDisplayAttributes(false);
            FreeEndEndConnectionSheatingSettings.InitDisplayAttributes(false);
        }
    }
}
