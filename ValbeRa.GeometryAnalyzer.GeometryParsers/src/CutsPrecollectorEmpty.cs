/*
 * Implements ICutsPrecollector without collecting anything: it ignores the element and faces and
 * returns its stored list.
 */
using ValbeRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ValbeRa.GeometryAnalyzer.Models;

namespace ValbeRa.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = [];
    
    /// <summary>
    /// Returns the Cuts list itself, not a copy.
    /// </summary>
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur) => Cuts;
}
