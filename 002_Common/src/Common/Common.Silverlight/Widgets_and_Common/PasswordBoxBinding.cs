/*
 * Mirrors a PasswordBox's typed text into an attached Password property that bindings can target,
 * and pushes bound values back into the box. Setting Attach to true subscribes to PasswordChanged.
 * Each keystroke then copies the box's Password into the attached property while the private
 * IsUpdating flag is raised. The property's change callback writes a new value into the box only
 * when that flag is down, so a change never echoes back into the box that produced it. The change
 * callback also subscribes the handler, so a value pushed in through the binding starts the
 * box-to-property flow too.
 */
using System;
using System.Windows;
using System.Windows.Controls;


namespace Common
{
    /// <summary>
    /// Enables the ability to bind the PasswordBoxes content to a INotifyProperty-String
    /// </summary>
    /// <remarks>
    /// This code example use attached properties
    /// to enable binding on a PasswordBox.
    /// </remarks>
    public static class PasswordBoxBinding
    {
        public static void SetAttach(DependencyObject dp, bool value)
        {
            dp.SetValue(AttachProperty, value);
        }

        public static bool GetAttach(DependencyObject dp)
        {
            return (bool) dp.GetValue(AttachProperty);
        }

        public static string GetPassword(DependencyObject dp)
        {
            return (string) dp.GetValue(PasswordProperty);
        }

        public static void SetPassword(DependencyObject dp, string value)
        {
            dp.SetValue(PasswordProperty, value);
        }

        private static bool GetIsUpdating(DependencyObject dp)
        {
            return (bool) dp.GetValue(IsUpdatingProperty);
        }

        private static void SetIsUpdating(DependencyObject dp, bool value)
        {
            dp.SetValue(IsUpdatingProperty, value);
        }

        private static void OnPasswordPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            PasswordBox passwordBox = sender as PasswordBox;
            // Unsubscribing before assigning keeps the assignment from re-entering
            // PasswordChanged, and the remove-then-add pair leaves the handler subscribed once
            // rather than stacking it on every change.
            passwordBox.PasswordChanged -= PasswordChanged;

            // IsUpdating is true only while PasswordChanged is copying the box's own text, and
            // then the box already holds this value.
            if (!GetIsUpdating(passwordBox))
            {
                passwordBox.Password = (string) e.NewValue;
            }
            passwordBox.PasswordChanged += PasswordChanged;
        }

        private static void Attach(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            PasswordBox passwordBox = sender as PasswordBox;

            if (passwordBox == null)
                return;

            // Changing Attach from false to true only subscribes, and changing it from true to
            // false only unsubscribes.
            if ((bool) e.OldValue)
            {
                passwordBox.PasswordChanged -= PasswordChanged;
            }

            if ((bool) e.NewValue)
            {
                passwordBox.PasswordChanged += PasswordChanged;
            }
        }

        private static void PasswordChanged(object sender, RoutedEventArgs e)
        {
            PasswordBox passwordBox = sender as PasswordBox;
            // The flag brackets SetPassword so that the callback it triggers sees IsUpdating true
            // and skips writing back.
            SetIsUpdating(passwordBox, true);
            SetPassword(passwordBox, passwordBox.Password);
            SetIsUpdating(passwordBox, false);
        }


        // Passwort dependency property
        public static readonly DependencyProperty PasswordProperty =
            DependencyProperty.RegisterAttached("Password",
                typeof (string), typeof (PasswordBoxBinding),
                new PropertyMetadata(string.Empty, OnPasswordPropertyChanged));

        // Attach dependency property
        public static readonly DependencyProperty AttachProperty =
            DependencyProperty.RegisterAttached("Attach", typeof (bool), typeof (PasswordBoxBinding),
                new PropertyMetadata(false, Attach));

        // Indicator if the view has been updated
        private static readonly DependencyProperty IsUpdatingProperty =
            DependencyProperty.RegisterAttached("IsUpdating", typeof (bool), typeof (PasswordBoxBinding), null);
    }
}
