// Stand-in for the Blend SDK's Microsoft.Expression.Interactions.dll (no package is served): the trigger
// that fires when the value of its Binding changes, with the members the operator client (007,
// UserRightsTrigger) calls.
using System;
using System.Windows;
using System.Windows.Interactivity;

namespace Microsoft.Expression.Interactivity.Core
{
    public class PropertyChangedTrigger : TriggerBase<DependencyObject>
    {
        public static readonly DependencyProperty BindingProperty =
            DependencyProperty.Register("Binding", typeof(object), typeof(PropertyChangedTrigger), new PropertyMetadata(OnBindingChanged));

        public object Binding
        {
            get { return GetValue(BindingProperty); }
            set { SetValue(BindingProperty, value); }
        }

        protected virtual void EvaluateBindingChange(object args)
        {
            InvokeActions(args);
        }

        private static void OnBindingChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            ((PropertyChangedTrigger)sender).EvaluateBindingChange(args);
        }
    }
}
