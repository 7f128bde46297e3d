/*
 * Implements ICutsPrecollector with a settable cut list that is returned as is, ignoring the
 * element and faces passed in.
 */
using DradeRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using DradeRa.GeometryAnalyzer.Models;

using System.Collections.Generic;

namespace DradeRa.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty: ICutsPrecollector {
    public List<CutInfo> Cuts { get; set; } = [];
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur) {
        // Returns the Cuts instance itself, so changes the caller makes to it also change Cuts.
        return Cuts;
    }
}
