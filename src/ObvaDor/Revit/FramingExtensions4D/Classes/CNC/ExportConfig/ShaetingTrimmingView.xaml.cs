/*
 * Code-behind for a user control whose constructor only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Interaction logic for ShaetingTrimmingView.xaml
    /// </summary>
    public partial class ShaetingTrimmingView : UserControl
    {
        public ShaetingTrimmingView()
        {
            InitializeComponent();
        }
    }
}
