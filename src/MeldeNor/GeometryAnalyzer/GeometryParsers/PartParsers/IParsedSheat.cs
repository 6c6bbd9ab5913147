namespace MeldeNor.GeometryAnalyzer.GeometryParsers.PartParsers;

public interface IParsedSheat
{
}
