/*
 * Extends the parsed-element contract with sheet geometry: a ProfileByVectors contour,
 * BoundaryPointsByFrame corner points and a list of cuts, all settable.
 */
namespace ObvaDor.GeometryAnalyzer.GeometryParsers.PartParsers
{
    using System.Collections.Generic;

    using ObvaDor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
    using ObvaDor.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;
    using ObvaDor.GeometryAnalyzer.Models;
    using ObvaDor.GeometryAnalyzer.ValueObjects;

    public interface IParsedSheat : IParsedElement
    {
        ProfileByVectors ProfileContour { get; set; }

        BoundaryPointsByFrame CornerPoints { get; set; }

        /// <summary>
        /// Список вырезов
        /// </summary>
        List<ICut> Cuts { get; set; }
    }
}
