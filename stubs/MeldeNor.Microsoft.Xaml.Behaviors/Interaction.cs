// Stand-in for the XAML behaviors library under the product's prefix, which no registry serves:
// only the Interaction.Triggers attached collection that the XAML fills.
using System.Collections.ObjectModel;
using System.Windows;

namespace MeldeNor.Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        private static readonly DependencyProperty TriggersProperty = DependencyProperty.RegisterAttached(
            "ShadowTriggers", typeof(Collection<EventTrigger>), typeof(Interaction));

        /// <summary>
        /// The element's triggers, made on first use, so XAML adds to the same collection.
        /// </summary>
        public static Collection<EventTrigger> GetTriggers(DependencyObject obj)
        {
            if (obj.GetValue(TriggersProperty) is not Collection<EventTrigger> triggers)
            {
                triggers = new Collection<EventTrigger>();
                obj.SetValue(TriggersProperty, triggers);
            }

            return triggers;
        }
    }
}
