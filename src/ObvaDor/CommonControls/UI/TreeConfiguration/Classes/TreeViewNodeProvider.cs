using ObvaDor.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using ObvaDor.Revit.WPFStyles.ObservableCollections;

namespace ObvaDor.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A node of a settings tree with its caption, icon, tabs and lookup key.
    /// </summary>
    public class TreeViewNodeProvider
    {
        public TreeViewNodeProvider(string displayName, ObservableCollectionEx<ITreeViewTabProvider> tabsProvider, string key)
        {
            DisplayName = displayName;
            TabsProvider = tabsProvider;
            Key = key;
        }

        public string DisplayName { get; }

        public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; }

        public string Key { get; }

        public string ImageResourceName { get; set; }

        public object Data { get; set; }

        public bool IsVisible { get; set; } = true;
    }
}
