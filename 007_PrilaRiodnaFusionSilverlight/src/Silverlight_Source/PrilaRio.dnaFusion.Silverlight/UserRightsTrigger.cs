/*
 * Runs the trigger's actions when the current user's permission check gives the expected Value.
 * The check combines the UserRights collection, the trigger's Binding value and the rights in the
 * cached profile. It is re-run when UserRights or Value changes, when the base trigger reports a
 * binding change, and when the attached element raises Loaded. The Loaded handler is added in
 * OnAttached and removed in OnDetaching.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Expression.Interactivity.Core;
using PrilaRio.dnaFusion.Operators;
using System.ComponentModel;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class UserRightsTrigger : PropertyChangedTrigger
    {
        public static readonly DependencyProperty UserRightsProperty = DependencyProperty.Register("UserRights", typeof(UserRightsCollection), typeof(UserRightsTrigger), new PropertyMetadata(null, OnUserRightsChanged));

        /// <summary>
        /// The registered default is null, so each instance gets its own collection here.
        /// </summary>
        public UserRightsTrigger()
        {
            UserRights = new UserRightsCollection();
        }

        public UserRightsCollection UserRights
        {
            get { return (UserRightsCollection)GetValue(UserRightsProperty); }
            set { SetValue(UserRightsProperty, value); }
        }

        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(bool), typeof(UserRightsTrigger), new PropertyMetadata(true, OnValueChanged));

        public Boolean Value
        {
            get { return (Boolean)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// Returns true in a design tool or when UserRights is null, so with the default Value of
        /// true the actions still run there.
        /// </summary>
        private Boolean ValidateRights()
        {
            if (DesignerProperties.IsInDesignTool)
                return true;

            if (UserRights == null)
                return true;

            var cache = Common.ServiceContainer.Resolve<CachedData>();
            
            return UserRights.ToControlPermissions(Binding, cache.Profile.Rights).IsEnabled;
        }

        /// <summary>
        /// Fires on a match, not only on a grant: with Value false and a disabled result the
        /// actions run, and with Value true they don't.
        /// </summary>
        protected override void EvaluateBindingChange(Object args)
        {
            if (ValidateRights() == Value)
                InvokeActions(args);
        }

        private static void OnUserRightsChanged(Object sender, DependencyPropertyChangedEventArgs args)
        {
            (sender as UserRightsTrigger).EvaluateBindingChange(args);
        }

        private static void OnValueChanged(Object sender, DependencyPropertyChangedEventArgs args)
        {
            (sender as UserRightsTrigger).EvaluateBindingChange(args);
        }

        protected override void OnAttached()
        {
            base.OnAttached();

            var element = AssociatedObject as FrameworkElement;

            if (element != null)
                element.Loaded += OnElementLoaded;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

            var element = AssociatedObject as FrameworkElement;

            if (element != null)
                element.Loaded -= OnElementLoaded;
        }

        #region Event Handlers

        /// <summary>
        /// Runs the check once the element is in the tree, even if no binding has changed yet.
        /// </summary>
        private void OnElementLoaded(Object sender, RoutedEventArgs e)
        {
            EvaluateBindingChange(null);
        }

        #endregion
    }
}
