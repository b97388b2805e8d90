/*
 * Defines a WPF user control whose constructor loads the layout declared in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Assembly.Services.Parameters.AssemblyDimensions
{
    /// <summary>
    /// Interaction logic for CalculateAssemblyDimensionsSettings.xaml
    /// </summary>
    public partial class CalculateAssemblyDimensionsSettings : UserControl
    {
        public CalculateAssemblyDimensionsSettings()
        {
            // Builds the controls from the XAML; named elements stay null until this call has run.
            InitializeComponent();
        }
    }
}
