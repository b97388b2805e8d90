namespace ObvaDor.GeometryAnalyzer.ValueObjects
{
    /// <summary>
    /// The corner points of a part, taken in its frame.
    /// </summary>
    public class BoundaryPointsByFrame
    {
    }
}
