namespace MeldeNor.Wpf.Styles
{
    public class DarkTheme : IThemeResources
    {
    }
}
