// Stand-in for the XAML behaviors library's EventTrigger: it names the event it listens to.
namespace MeldeNor.Microsoft.Xaml.Behaviors
{
    public class EventTrigger
    {
        public string EventName { get; set; }
    }
}
