/*
 * Implements ICutsPrecollector by ignoring the element and faces it receives and returning
 * whatever list Cuts holds, which starts empty.
 */
using MeldeNor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using MeldeNor.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace MeldeNor.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = new();

    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Returns the stored list itself, so changes a caller makes to the result also change
        // Cuts.
        return Cuts;
    }
}
