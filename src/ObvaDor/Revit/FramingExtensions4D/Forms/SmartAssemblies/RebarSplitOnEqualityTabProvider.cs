/*
 * Names the rebar split-on-equality tab. Its DisplayName repeats that of three other split tabs,
 * so only its TAG tells it apart.
 */
using ObvaDor.CommonControls.UI.TreeConfiguration.Classes;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public class RebarSplitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public RebarSplitOnEqualityTabProvider()
        {
            this.TAG = "RebarSplitOnEquality";
            this.DisplayName = "Split on Equality";
        }
    }
}
