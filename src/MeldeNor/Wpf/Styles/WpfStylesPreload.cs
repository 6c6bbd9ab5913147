namespace MeldeNor.Wpf.Styles
{
    /// <summary>
    /// Constructed by the preloader only.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
