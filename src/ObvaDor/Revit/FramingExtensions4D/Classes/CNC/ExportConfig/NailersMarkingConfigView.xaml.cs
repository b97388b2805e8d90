/*
 * Code-behind for a user control whose constructor only loads its XAML layout and adds no logic.
 */
namespace ObvaDor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for NailersMarkingConfigView.xaml
    /// </summary>
    public partial class NailersMarkingConfigView : UserControl
    {
        public NailersMarkingConfigView()
        {
            this.InitializeComponent();
        }
    }
}
