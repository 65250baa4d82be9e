using ValbeRa.GeometryAnalyzer.Models;

namespace ValbeRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }

    public interface IParsedElement { }
}

namespace ValbeRa.GeometryAnalyzer.Models
{
    public class CutInfo { }

    public class FaceInfo { }
}
