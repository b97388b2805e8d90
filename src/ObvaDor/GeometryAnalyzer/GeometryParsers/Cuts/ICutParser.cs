/*
 * Declares the contract for turning a parsed element and its cut info into a list of cuts.
 */
namespace ObvaDor.GeometryAnalyzer.GeometryParsers.Cuts
{
    using System.Collections.Generic;

    using ObvaDor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
    using ObvaDor.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;
    using ObvaDor.GeometryAnalyzer.Models;

    public interface ICutParser
    {
        List<ICut> Calculate(IParsedElement element, CutInfo cutInfo);
    }
}
