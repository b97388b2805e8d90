namespace ObvaDor.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations
{
    /// <summary>
    /// The side a measurement is placed on.
    /// </summary>
    public enum MeasureSide
    {
        Left
    }
}
