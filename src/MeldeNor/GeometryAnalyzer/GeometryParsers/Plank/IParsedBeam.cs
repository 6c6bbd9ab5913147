namespace MeldeNor.GeometryAnalyzer.GeometryParsers.Plank;

public interface IParsedBeam
{
    double Length { get; }
    double Width { get; }
    double Height { get; }
}
