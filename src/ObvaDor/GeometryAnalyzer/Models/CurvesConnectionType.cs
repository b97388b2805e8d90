/*
 * Names three ways curves can be connected: None, AreEqual and Common.
 */
namespace ObvaDor.GeometryAnalyzer.Models
{
    public enum CurvesConnectionType
    {
        None,
        AreEqual,
        Common
    }
}
