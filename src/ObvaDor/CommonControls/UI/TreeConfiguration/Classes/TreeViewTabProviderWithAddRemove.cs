using ObvaDor.Revit.WPFStyles.EventsHandlers.WeakAction;

namespace ObvaDor.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab that can add and remove sibling tabs through the actions its owner gives it.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
        {
            AddTabAction = addTabAction;
            RemoveTabAction = removeTabAction;
        }

        public WeakAction<TreeViewTabProviderWithAddRemove> AddTabAction { get; }

        public WeakAction<TreeViewTabProviderWithAddRemove> RemoveTabAction { get; }
    }
}
