namespace MeldeNor.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// Constructed by the preloader only.
    /// </summary>
    public class HelpItem
    {
    }
}
