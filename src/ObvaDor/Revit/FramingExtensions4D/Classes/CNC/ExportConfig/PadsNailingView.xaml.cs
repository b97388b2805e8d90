/*
 * Code-behind for a user control whose constructor only loads the XAML layout.
 */
namespace ObvaDor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PadsNailingView.xaml
    /// </summary>
    public partial class PadsNailingView : UserControl
    {
        public PadsNailingView()
        {
            this.InitializeComponent();
        }
    }
}
