using ObvaDor.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using ObvaDor.Revit.WPFStyles.Base;

namespace ObvaDor.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab of a settings tree: its view is chosen by TAG and shows Data, with an inner and an
    /// outer picture.
    /// </summary>
    public class TreeViewTabProviderBase : BindableBase, ITreeViewTabProvider
    {
        private string _tabInnerImage;
        private string _tabOutterImage;

        public string TAG { get; set; }

        public string DisplayName { get; set; }

        public string GroupBoxDisplayName { get; set; }

        public string TabInnerImage
        {
            get => _tabInnerImage;
            set { _tabInnerImage = value; OnPropertyChanged(nameof(TabInnerImage)); }
        }

        public string TabOutterImage
        {
            get => _tabOutterImage;
            set { _tabOutterImage = value; OnPropertyChanged(nameof(TabOutterImage)); }
        }

        public object Data { get; set; }

        public bool IsVisible { get; set; } = true;
    }
}
