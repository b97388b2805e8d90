namespace ObvaDor.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations
{
    /// <summary>
    /// A side along the vertical.
    /// </summary>
    public enum VerticalDirection
    {
        Bottom
    }
}
