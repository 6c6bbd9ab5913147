namespace MeldeNor.GeometryAnalyzer.Models;

public class FaceInfo
{
}
