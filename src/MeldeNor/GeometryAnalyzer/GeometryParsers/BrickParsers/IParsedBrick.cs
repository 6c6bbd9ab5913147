using MeldeNor.GeometryAnalyzer.GeometryParsers.Plank;

namespace MeldeNor.GeometryAnalyzer.GeometryParsers.BrickParsers;

public interface IParsedBrick
{
    IParsedBeam ParsedBeam { get; }
}
