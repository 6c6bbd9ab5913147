/*
 * Pairs a file name with its analyzed frames; the frame list starts empty rather than null.
 */
using System.Collections.Generic;

namespace MeldeNor.CncWood.Service.CncDataFormat;

public class CdtJob
{
    public string FileName { get; set; }
    public List<LayeredHostM> AnalyzedFrames { get; set; } = [];
}
