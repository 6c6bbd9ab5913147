namespace MeldeNor.Wpf.Extensions
{
    /// <summary>
    /// Constructed by the preloader only.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
