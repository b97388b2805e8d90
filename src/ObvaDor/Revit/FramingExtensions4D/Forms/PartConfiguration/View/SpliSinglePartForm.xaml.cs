using System.Windows;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// The floating window that picks how a part is split.
    /// </summary>
    public partial class SpliSinglePartForm : Window
    {
        public SpliSinglePartForm()
        {
            InitializeComponent();
        }
    }
}
