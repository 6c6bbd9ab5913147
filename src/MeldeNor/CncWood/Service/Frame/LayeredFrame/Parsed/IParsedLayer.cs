namespace MeldeNor.CncWood.Service.Frame.LayeredFrame.Parsed;

public interface IParsedLayer
{
}
