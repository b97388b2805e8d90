using ObvaDor.Revit.WPFStyles.Base;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI
{
    /// <summary>
    /// Base of the smart assemblies view models; notifies as BindableBase does.
    /// </summary>
    public class ObservableObject : BindableBase
    {
    }
}
