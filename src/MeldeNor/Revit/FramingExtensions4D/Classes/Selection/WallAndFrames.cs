namespace MeldeNor.Revit.FramingExtensions4D.Classes.Selection
{
    public class WallAndFrames
    {
    }
}
