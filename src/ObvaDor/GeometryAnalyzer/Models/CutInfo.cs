namespace ObvaDor.GeometryAnalyzer.Models
{
    /// <summary>
    /// What a cut parser is given about the cut to work out.
    /// </summary>
    public class CutInfo
    {
    }
}
