/*
 * Reuses CornerConnectionSettings for a T connection. The shared setup runs first, then the two
 * layer captions and images are replaced with T-connection values. In that order, the T values win
 * if the shared step sets them too.
 */
using Ac.Mui;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    public class TConnectionSet
    {
        private CornerConnectionSettings settings = new CornerConnectionSettings();

        public TConnectionSet()
        {
        }

        public CornerConnectionSettings Settings
        {
            get { return settings; }
            set { settings = value; }
        }

        public void InitDisplayAttributes()
        {
            Settings.InitDisplayAttributes(false);
            Settings.LConnectionFirstLayerSettings.DisplayName = Localization.GetString("globalCaptionTConnectedWall");
            Settings.LConnectionSecondLayerSettings.DisplayName = Localization.GetString("globalCaptionTConnectedWallSecondLayer");
            Settings.LConnectionFirstLayerSettings.DisplayImage = "T1";
            Settings.LConnectionSecondLayerSettings.DisplayImage = "T2";
        }
    }
}
