using BTLxXml;
using MeldeNor.CncWood.Service.Frame.LayeredFrame.Parsed;
using MeldeNor.GeometryAnalyzer.GeometryParsers.Plank;

namespace MeldeNor.CncWood.Service.CncDataFormat.Implementations.Btlx;

public class PartProviderHelper
{
    /// <summary>
    /// A part sized from the beam.
    /// </summary>
    public PartType CreateBeamPart(IParsedHost host, IParsedLayer layer, IParsedBeam beam)
    {
        return new PartType { Length = beam.Length, Width = beam.Width, Height = beam.Height };
    }
}
