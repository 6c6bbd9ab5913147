namespace MeldeNor.Wpf.Styles
{
    public enum ThemeType
    {
        Light,
        Dark
    }
}
