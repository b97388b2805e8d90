/*
 * Code-behind for a user control; its constructor only loads the XAML layout.
 */
namespace ObvaDor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for RotatedPlatesNailingView.xaml
    /// </summary>
    public partial class RotatedPlatesNailingView : UserControl
    {
        public RotatedPlatesNailingView()
        {
            this.InitializeComponent();
        }
    }
}
