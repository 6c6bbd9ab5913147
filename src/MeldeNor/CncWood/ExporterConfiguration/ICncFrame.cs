namespace MeldeNor.CncWood.ExporterConfiguration
{
    public interface ICncFrame
    {
    }
}
