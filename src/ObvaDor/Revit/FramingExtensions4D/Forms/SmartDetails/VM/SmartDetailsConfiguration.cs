namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM
{
    /// <summary>
    /// The smart details settings that the detail priority tabs show.
    /// </summary>
    public class SmartDetailsConfiguration
    {
    }
}
