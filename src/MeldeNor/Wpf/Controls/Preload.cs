namespace MeldeNor.Wpf.Controls
{
    /// <summary>
    /// Constructed by the preloader only.
    /// </summary>
    public class Preload
    {
    }
}
