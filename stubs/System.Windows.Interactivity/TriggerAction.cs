// Stand-in for the Blend Interactivity SDK (System.Windows.Interactivity.dll; no package is served):
// a small working replacement with only the members the project calls. An action is attached to an
// element (AssociatedObject), resolves its Target and runs Invoke(parameter).
using System;
using System.Windows;
using System.Windows.Media.Animation;

namespace System.Windows.Interactivity
{
    /// <summary>
    /// An object that can be attached to another object.
    /// </summary>
    public interface IAttachedObject
    {
        DependencyObject AssociatedObject { get; }

        void Attach(DependencyObject dependencyObject);

        void Detach();
    }

    /// <summary>
    /// Represents an attachable object that encapsulates a unit of functionality.
    /// </summary>
    public abstract class TriggerAction : Animatable, IAttachedObject
    {
        private DependencyObject associatedObject;

        protected DependencyObject AssociatedObject
        {
            get
            {
                ReadPreamble();
                return associatedObject;
            }
        }

        DependencyObject IAttachedObject.AssociatedObject
        {
            get { return AssociatedObject; }
        }

        public void Attach(DependencyObject dependencyObject)
        {
            if (dependencyObject == associatedObject)
            {
                return;
            }
            if (associatedObject != null)
            {
                throw new InvalidOperationException("Cannot host a TriggerAction multiple times.");
            }

            WritePreamble();
            associatedObject = dependencyObject;
            WritePostscript();
            OnAttached();
        }

        public void Detach()
        {
            OnDetaching();
            WritePreamble();
            associatedObject = null;
            WritePostscript();
        }

        protected abstract void Invoke(object parameter);

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(GetType());
        }
    }

    /// <summary>
    /// A trigger action that acts on a target: TargetObject if set, else the element named TargetName,
    /// else the associated object.
    /// </summary>
    public abstract class TargetedTriggerAction : TriggerAction
    {
        public static readonly DependencyProperty TargetObjectProperty =
            DependencyProperty.Register("TargetObject", typeof(object), typeof(TargetedTriggerAction), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty TargetNameProperty =
            DependencyProperty.Register("TargetName", typeof(string), typeof(TargetedTriggerAction), new FrameworkPropertyMetadata(null));

        public object TargetObject
        {
            get { return GetValue(TargetObjectProperty); }
            set { SetValue(TargetObjectProperty, value); }
        }

        public string TargetName
        {
            get { return (string)GetValue(TargetNameProperty); }
            set { SetValue(TargetNameProperty, value); }
        }

        protected object Target
        {
            get
            {
                if (TargetObject != null)
                {
                    return TargetObject;
                }
                if (!string.IsNullOrEmpty(TargetName))
                {
                    FrameworkElement element = AssociatedObject as FrameworkElement;
                    return element != null ? element.FindName(TargetName) : null;
                }
                return AssociatedObject;
            }
        }
    }

    /// <summary>
    /// A trigger action whose target is of type T.
    /// </summary>
    public abstract class TargetedTriggerAction<T> : TargetedTriggerAction where T : class
    {
        protected new T Target
        {
            get { return base.Target as T; }
        }
    }
}
