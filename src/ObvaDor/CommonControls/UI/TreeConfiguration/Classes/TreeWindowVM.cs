using ObvaDor.Revit.WPFStyles.ObservableCollections;

namespace ObvaDor.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A settings window made of a tree of nodes, each with its tabs.
    /// </summary>
    public class TreeWindowVM
    {
        public ObservableCollectionEx<TreeViewNodeProvider> TreeNodes { get; } = new ObservableCollectionEx<TreeViewNodeProvider>();
    }
}
