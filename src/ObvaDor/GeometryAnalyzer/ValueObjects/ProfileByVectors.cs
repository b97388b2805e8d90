namespace ObvaDor.GeometryAnalyzer.ValueObjects
{
    /// <summary>
    /// A part's contour, given by vectors.
    /// </summary>
    public class ProfileByVectors
    {
    }
}
