using System;
using System.Windows;
using System.Windows.Controls;
using ObvaDor.Utilities.ErrorLogUtils;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Interaction logic for SheatingNailingView.xaml
    /// </summary>
    public partial class SheatingNailingView : UserControl
    {
        /// <summary>
        /// If the XAML fails to load, the exception is logged and the control is still constructed.
        /// </summary>
        public SheatingNailingView()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception e)
            {
                ErrorLogger.LogError(e);
            }
        }
    }
}
