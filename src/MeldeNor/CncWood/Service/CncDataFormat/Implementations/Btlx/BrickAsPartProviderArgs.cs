using MeldeNor.CncWood.Service.Frame.LayeredFrame.Parsed;
using MeldeNor.GeometryAnalyzer.GeometryParsers.BrickParsers;

namespace MeldeNor.CncWood.Service.CncDataFormat.Implementations.Btlx;

/// <summary>
/// Inputs for exporting one brick as its own part, with its frame and layer.
/// </summary>
public class BrickAsPartProviderArgs
{
    public IParsedHost Frame { get; set; }
    public IParsedLayer Layer { get; set; }
    public IParsedBrick Brick { get; set; }

    public BrickAsPartProviderArgs(IParsedHost frame, IParsedLayer layer, IParsedBrick brick)
    {
        Frame = frame;
        Layer = layer;
        Brick = brick;
    }
}
