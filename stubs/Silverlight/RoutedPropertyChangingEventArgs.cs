// Stand-in for the Silverlight Toolkit's RoutedPropertyChangingEventArgs<T> (plain stand-in): the arguments of a
// cancelable dependency-property change, as the toolkit's controls raise it.
namespace System.Windows.Controls
{
    public class RoutedPropertyChangingEventArgs<T> : RoutedEventArgs
    {
        public RoutedPropertyChangingEventArgs(DependencyProperty property, T oldValue, T newValue, bool isCancelable)
        {
            Property = property;
            OldValue = oldValue;
            NewValue = newValue;
            IsCancelable = isCancelable;
        }

        public DependencyProperty Property { get; private set; }

        public T OldValue { get; private set; }

        public T NewValue { get; set; }

        public bool IsCancelable { get; private set; }

        public bool Cancel { get; set; }
    }
}
