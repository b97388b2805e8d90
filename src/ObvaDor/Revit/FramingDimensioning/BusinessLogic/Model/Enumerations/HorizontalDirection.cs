namespace ObvaDor.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations
{
    /// <summary>
    /// A side along the horizontal.
    /// </summary>
    public enum HorizontalDirection
    {
        Left
    }
}
