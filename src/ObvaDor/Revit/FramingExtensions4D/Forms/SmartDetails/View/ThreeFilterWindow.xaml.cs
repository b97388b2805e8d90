using System.Windows;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.View
{
    /// <summary>
    /// Edits the three filter rules of its data context.
    /// </summary>
    public partial class ThreeFilterWindow : Window
    {
        public ThreeFilterWindow()
        {
            InitializeComponent();
        }

        private void OkClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CancelClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
