using DradeRa.GeometryAnalyzer.Models;

using System.Collections.Generic;

namespace DradeRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

/// <summary>
/// Gathers the cuts that may lie on a parsed element's faces.
/// </summary>
public interface ICutsPrecollector {
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}

/// <summary>
/// An element whose geometry has been parsed.
/// </summary>
public interface IParsedElement {
}
