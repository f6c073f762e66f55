/*
 * Generic handler type for events that carry RoutedPropertyChangingEventArgs of T.
 */
namespace System.Windows.Controls
{
    public delegate void RoutedPropertyChangingEventHandler<T>(object sender, RoutedPropertyChangingEventArgs<T> e);
}
