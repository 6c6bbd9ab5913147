namespace MeldeNor.Wpf.Common
{
    /// <summary>
    /// Constructed by the preloader only.
    /// </summary>
    public class Preload
    {
    }
}
