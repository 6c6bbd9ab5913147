/*
 * Holds one CNC frame together with its parts, split into those keyed to an analyzer configuration
 * and those left without one.
 */
using MeldeNor.CncWood.ExporterConfiguration;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace MeldeNor.CncWood.Service.Frame.LayeredFrame
{
    public class CncFrameWithPartsConfig
    {
        public ICncFrame Frame { get; private set; }

        /// <summary>
        /// Starts empty; the string key means adding an existing key through Add throws.
        /// </summary>
        public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = new Dictionary<string, FrameAnalyzerConfiguration>();
        public List<Element> PartsWithoutConfig = new List<Element>();

        public CncFrameWithPartsConfig(ICncFrame frame)
        {
            Frame = frame;
        }
    }
}
