// Stand-in for the Blend Interactivity SDK (System.Windows.Interactivity.dll; no package is served):
// triggers, with the members the operator client (007, UserRightsTrigger) calls. A trigger is attached to
// an element and runs its actions (InvokeActions) when its condition is met.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Media.Animation;

namespace System.Windows.Interactivity
{
    public abstract class TriggerBase : Animatable, IAttachedObject
    {
        private static readonly MethodInfo invokeAction = typeof(TriggerAction).GetMethod("Invoke", BindingFlags.Instance | BindingFlags.NonPublic);
        private DependencyObject associatedObject;
        private readonly List<TriggerAction> actions = new List<TriggerAction>();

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

        /// <summary>The actions run when the trigger fires.</summary>
        public IList<TriggerAction> Actions
        {
            get { return actions; }
        }

        public void Attach(DependencyObject dependencyObject)
        {
            if (dependencyObject == associatedObject)
            {
                return;
            }
            if (associatedObject != null)
            {
                throw new InvalidOperationException("Cannot host a Trigger multiple times.");
            }

            WritePreamble();
            associatedObject = dependencyObject;
            WritePostscript();
            foreach (var action in actions)
            {
                action.Attach(dependencyObject);
            }
            OnAttached();
        }

        public void Detach()
        {
            OnDetaching();
            foreach (var action in actions)
            {
                action.Detach();
            }
            WritePreamble();
            associatedObject = null;
            WritePostscript();
        }

        protected void InvokeActions(object parameter)
        {
            foreach (var action in actions)
            {
                invokeAction.Invoke(action, new[] { parameter });
            }
        }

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
    /// A trigger attached to an element of type T.
    /// </summary>
    public abstract class TriggerBase<T> : TriggerBase where T : DependencyObject
    {
        protected new T AssociatedObject
        {
            get { return (T)base.AssociatedObject; }
        }
    }
}
