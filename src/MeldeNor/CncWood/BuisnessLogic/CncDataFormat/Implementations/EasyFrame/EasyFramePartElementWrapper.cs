using Autodesk.Revit.DB;
using MeldeNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzf;

namespace MeldeNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame
{
    /// <summary>
    /// An EZF part with the element it was made from.
    /// </summary>
    public class EasyFramePartElementWrapper
    {
        public Part Part { get; set; }
        public Element Element { get; set; }
    }
}
