/*
 * WPF user control whose data grid lists a mark configuration's stud mark parameters, bound when
 * the control is built from a MarkConfig.
 */
using ObvaDor.Revit.FramingExtensions4D.Classes.Mark;
using System.Windows.Controls;

namespace ObvaDor.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Interaktionslogik für ElementMarkControl.xaml
    /// </summary>
    public partial class ElementMarkControl : UserControl
    {
        public ElementMarkControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first, so dataGrid1 exists before its
        /// ItemsSource is assigned.
        /// </summary>
        public ElementMarkControl(MarkConfig markConf) : this()
        {
            dataGrid1.ItemsSource = markConf.StudsMarkParameters;
        }
    }
}
