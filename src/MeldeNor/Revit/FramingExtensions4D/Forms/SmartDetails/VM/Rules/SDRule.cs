namespace MeldeNor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    /// <summary>
    /// The detail rule that a search runs for; the finder hands it to the searcher.
    /// </summary>
    public class SDRule
    {
    }
}
