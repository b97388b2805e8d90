namespace ObvaDor.Revit.FramingDimensioning.BusinessLogic.Measure.Enums
{
    /// <summary>
    /// Whether a measurement lies on straight or on sloped framing.
    /// </summary>
    public enum MeasurementCategory
    {
        Straight,
        Sloped
    }
}
