namespace Ac.WpfControls
{
    /// <summary>
    /// Constructed by the preloader only.
    /// </summary>
    public class IntegerUpDown
    {
    }
}
