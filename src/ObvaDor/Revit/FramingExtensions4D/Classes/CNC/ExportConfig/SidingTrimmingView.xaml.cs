/*
 * Code-behind for a user control whose constructor only loads its XAML layout.
 */
namespace ObvaDor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for SidingTrimmingView.xaml
    /// </summary>
    public partial class SidingTrimmingView : UserControl
    {
        public SidingTrimmingView()
        {
            this.InitializeComponent();
        }
    }
}
