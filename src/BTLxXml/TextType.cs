using static MeldeNor.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

namespace BTLxXml
{
    /// <summary>
    /// A text marking of a BTLx part, with its marking choices.
    /// </summary>
    public class TextType
    {
        public bool RotatedAsOverlapping { get; set; }
        public BtlMarkingTextYesNo TextYesNo { get; set; }
        public BtlMarkingVerticalPosition VerticalPosition { get; set; }
        public BtlMarkingHorizontalPosition HorizontalPosition { get; set; }
    }
}
