using ObvaDor.Revit.WPFStyles.Base;
using System.ComponentModel;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// What of an element's kind is shown in the assembly views.
    /// </summary>
    public class VisibilitySettings : BindableBase
    {
        /// <summary>
        /// Reacts to the section's own changes; it has no values that depend on each other.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
        }
    }
}
