namespace ObvaDor.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model
{
    /// <summary>
    /// Further settings of top and bottom plates.
    /// </summary>
    public class PlateAdditionalSettings
    {
    }
}
