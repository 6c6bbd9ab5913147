namespace MeldeNor.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Constructed by the preloader only.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
