namespace MeldeNor.GeometryAnalyzer.Models;

public class CutInfo
{
}
