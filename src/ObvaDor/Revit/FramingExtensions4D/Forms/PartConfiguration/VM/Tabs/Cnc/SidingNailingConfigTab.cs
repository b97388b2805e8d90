/*
 * Sets up the siding nailing tab as a tree-view tab with add and remove support, handing the
 * weak-action callbacks for both to its base and showing one fixed 2D image.
 */
using ObvaDor.CommonControls.UI.TreeConfiguration.Classes;
using ObvaDor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;
using ObvaDor.Revit.WPFStyles.EventsHandlers.WeakAction;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SidingNailingConfigTab : TreeViewTabProviderWithAddRemove
    {
        public SidingNailingConfigTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)
        {
            TAG = "SidingNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSidingNailingConfig", "Siding Nailing");
            // A full file URI set once, with no SetDefaultImages call; escaped backslashes take
            // the place of the verbatim strings used elsewhere.
            TabInnerImage = $"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
