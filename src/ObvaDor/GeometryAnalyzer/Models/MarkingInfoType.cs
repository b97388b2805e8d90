/*
 * Names two kinds of marking info: Beam and Dummy.
 */
namespace ObvaDor.GeometryAnalyzer.Models
{
    public enum MarkingInfoType
    {
        Beam,
        Dummy
    }
}
