namespace ObvaDor.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary>
    /// The rule one element is measured by.
    /// </summary>
    public class ElementMeasureRule : MeasurementDetailsBase
    {
    }
}
