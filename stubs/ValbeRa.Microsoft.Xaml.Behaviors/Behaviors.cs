// Stand-in for the XAML behaviours library that ListViewItemSelectionView.xaml and Preloader use:
// the Interaction.Triggers attached collection, EventTrigger with its EventName, and PlaySoundAction.
using System.Collections.Generic;
using System.Windows;

namespace ValbeRa.Microsoft.Xaml.Behaviors
{
    public class EventTrigger
    {
        public string EventName { get; set; }
    }

    public static class Interaction
    {
        private static readonly DependencyProperty TriggersProperty =
            DependencyProperty.RegisterAttached("ShadowTriggers", typeof(List<EventTrigger>), typeof(Interaction));

        public static List<EventTrigger> GetTriggers(DependencyObject obj)
        {
            var triggers = (List<EventTrigger>)obj.GetValue(TriggersProperty);
            if (triggers == null)
            {
                triggers = new List<EventTrigger>();
                obj.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }
    }
}

namespace ValbeRa.Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction { }
}
