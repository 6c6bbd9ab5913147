namespace MeldeNor.Revit.FramingExtensions4D.Classes.CNC
{
    /// <summary>
    /// The marking choices of a BTL text: whether it is written, and where it stands.
    /// </summary>
    public class MarkingConfig
    {
        public enum BtlMarkingTextYesNo { Yes, No }

        public enum BtlMarkingVerticalPosition { Top, Center, Bottom }

        public enum BtlMarkingHorizontalPosition { Left, Center, Right }
    }
}
