namespace ObvaDor.Revit.FramingExtensions4D.Classes.WorkShop.VM
{
    /// <summary>
    /// Base of the view models of the workshop settings tabs.
    /// </summary>
    public class SettingsVMBase
    {
    }
}
