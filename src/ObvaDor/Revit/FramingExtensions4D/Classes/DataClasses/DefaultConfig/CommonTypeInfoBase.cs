namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// Which member type a frame setting uses.
    /// </summary>
    public class CommonTypeInfoBase
    {
    }
}
