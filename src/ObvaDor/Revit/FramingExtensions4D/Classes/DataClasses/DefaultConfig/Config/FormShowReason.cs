namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config
{
    /// <summary>
    /// Why a settings form was opened.
    /// </summary>
    public enum FormShowReason
    {
    }
}
