using Autodesk.Revit.DB;

namespace MeldeNor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    /// <summary>
    /// The element that other elements are searched around.
    /// </summary>
    public class ElementHost
    {
        public ElementHost(Element element)
        {
            Element = element;
        }

        public Element Element { get; }
    }
}
