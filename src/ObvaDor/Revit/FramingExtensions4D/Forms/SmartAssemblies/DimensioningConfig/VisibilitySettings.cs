using ObvaDor.Revit.WPFStyles.Base;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// What of an element's kind is shown in the assembly views.
    /// </summary>
    public class VisibilitySettings : BindableBase
    {
    }
}
