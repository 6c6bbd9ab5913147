namespace MeldeNor.CncWood.ExporterConfiguration
{
    public class FrameAnalyzerConfiguration
    {
    }
}
