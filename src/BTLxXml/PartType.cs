using MeldeNor.CncWood.Service.Frame.LayeredFrame.Parsed;
using MeldeNor.GeometryAnalyzer.GeometryParsers.BrickParsers;

namespace BTLxXml
{
    /// <summary>
    /// A BTLx part: its sizes, and the parsed brick, host and layer it was made from.
    /// </summary>
    public class PartType
    {
        public double Length { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public IParsedBrick ParsedBrick { get; set; }
        public IParsedHost ParsedHost { get; set; }
        public IParsedLayer ParsedLayer { get; set; }
    }
}
