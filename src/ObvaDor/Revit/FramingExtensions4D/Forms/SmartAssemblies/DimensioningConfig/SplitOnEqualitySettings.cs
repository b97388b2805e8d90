using ObvaDor.Revit.WPFStyles.Base;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// How equal dimensions of an element's kind are split.
    /// </summary>
    public class SplitOnEqualitySettings : BindableBase
    {
    }
}
