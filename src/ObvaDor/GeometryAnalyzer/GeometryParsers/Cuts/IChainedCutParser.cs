/*
 * Declares a cut-parsing node that can be linked to others. Each node holds a predicate over an
 * element and its cut info, and a cut parser.
 */
namespace ObvaDor.GeometryAnalyzer.GeometryParsers.Cuts
{
    using System;
    using System.Collections.Generic;

    using ObvaDor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
    using ObvaDor.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;
    using ObvaDor.GeometryAnalyzer.Models;

    using Autodesk.Revit.DB;

    public interface IChainedCutParser
    {
        Func<IParsedElement, CutInfo, bool> Predicate { get; set; }

        /// <summary>
        /// The next node has this same interface, so nodes can form a chain.
        /// </summary>
        IChainedCutParser Next { get; set; }

        ICutParser CutParser { get; set; }

        List<ICut> Calculate(IParsedElement beam, CutInfo cutInfo);
    }
}
