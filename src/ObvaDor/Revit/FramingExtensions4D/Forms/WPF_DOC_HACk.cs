namespace ObvaDor.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Lets a settings window reach the host document from its bindings.
    /// </summary>
    public class WPF_DOC_HACk
    {
    }
}
