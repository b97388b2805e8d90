namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement
{
    /// <summary>
    /// How an additional horizontal element came into the frame.
    /// </summary>
    public enum AdditionalHorizontalElementType
    {
        AddedAsExternalElement
    }
}
