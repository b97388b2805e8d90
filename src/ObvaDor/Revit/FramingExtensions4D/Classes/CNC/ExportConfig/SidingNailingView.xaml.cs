/*
 * Code-behind for a user control; its constructor only loads the XAML layout.
 */
namespace ObvaDor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for SidingNailingView.xaml
    /// </summary>
    public partial class SidingNailingView : UserControl
    {
        public SidingNailingView()
        {
            this.InitializeComponent();
        }
    }
}
