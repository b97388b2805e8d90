using Ac.Mui;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The connection settings of the two layers of a wall met at a corner.
    /// </summary>
    public class CornerConnectionSettings
    {
        public PartConnectionSettings LConnectionFirstLayerSettings { get; set; } = new PartConnectionSettings();

        public PartConnectionSettings LConnectionSecondLayerSettings { get; set; } = new PartConnectionSettings();

        /// <summary>
        /// Captions of the two layers, with the L pictures or, for a V connection, the V ones.
        /// </summary>
        public void InitDisplayAttributes(bool isVConnection)
        {
            LConnectionFirstLayerSettings.DisplayName = Localization.GetString("globalCaptionConnectedWall");
            LConnectionSecondLayerSettings.DisplayName = Localization.GetString("globalCaptionConnectedWallSecondLayer");
            LConnectionFirstLayerSettings.DisplayImage = isVConnection ? "V1" : "L1";
            LConnectionSecondLayerSettings.DisplayImage = isVConnection ? "V2" : "L2";
        }
    }
}
