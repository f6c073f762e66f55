// Stand-in for the Blend Interactivity SDK's Interaction.Behaviors (System.Windows.Interactivity.dll; no
// package is served): the attached collection through which the operator client's XAML (007) attaches its
// CommandDragDropBehavior to the personnel, hardware and access-level trees. Plain stand-in: a behaviour
// added to an element's collection is attached to that element, and detached when removed.
using System.Collections.Specialized;

namespace System.Windows.Interactivity
{
    public static class Interaction
    {
        private static readonly DependencyProperty BehaviorsProperty =
            DependencyProperty.RegisterAttached("ShadowBehaviors", typeof(BehaviorCollection), typeof(Interaction), null);

        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            var behaviors = (BehaviorCollection)obj.GetValue(BehaviorsProperty);
            if (behaviors == null)
            {
                behaviors = new BehaviorCollection(obj);
                obj.SetValue(BehaviorsProperty, behaviors);
            }
            return behaviors;
        }
    }

    /// <summary>
    /// The behaviours of one element (a freezable collection, so that their bindings see the element's data context).
    /// </summary>
    public sealed class BehaviorCollection : FreezableCollection<Behavior>
    {
        private readonly DependencyObject owner;

        internal BehaviorCollection(DependencyObject owner)
        {
            this.owner = owner;
            ((INotifyCollectionChanged)this).CollectionChanged += OnCollectionChanged;
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (Behavior behavior in e.OldItems)
                    behavior.Detach();
            }
            if (e.NewItems != null)
            {
                foreach (Behavior behavior in e.NewItems)
                    behavior.Attach(owner);
            }
        }

        protected override Freezable CreateInstanceCore()
        {
            // The copy keeps this owner; the SDK's copy has none until it is attached itself.
            return new BehaviorCollection(owner);
        }
    }
}
