namespace MeldeNor.Wpf.Styles
{
    public class CommonTheme : IThemeResources
    {
    }
}
