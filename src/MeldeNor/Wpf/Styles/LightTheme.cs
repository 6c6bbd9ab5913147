namespace MeldeNor.Wpf.Styles
{
    public class LightTheme : IThemeResources
    {
    }
}
