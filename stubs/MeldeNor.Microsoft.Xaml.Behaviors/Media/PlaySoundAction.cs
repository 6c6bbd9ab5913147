// Stand-in for the XAML behaviors library's PlaySoundAction: the preloader only constructs it.
namespace MeldeNor.Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction { }
}
