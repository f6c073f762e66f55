/*
 * Applies operator rights to UI elements in a WPF/Silverlight-style visual tree. XAML attaches to
 * an element either one right or a list of rights, and optionally a comma-separated flex method
 * string. ApplyRights walks a control and its visuals, converts each right against the raw bit
 * array into ControlPermissions, and stores that result in an internal attached property. Elements
 * that lack the right are collapsed or disabled. The attached Visibility and IsEnabled properties
 * act as gated proxies: their callbacks read the stored permissions, so values set after
 * ApplyRights cannot re-show or re-enable a restricted element. Values set before ApplyRights pass
 * straight through.
 */
namespace System.Windows
{
	using PrilaRio.dnaFusion.Operators;
    
    using Microsoft.Expression.Interactivity.Core;
    
    using Microsoft.Expression.Interactivity.Media;

    using Microsoft.Expression.Interactivity.Layout;
    
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Windows;
    
    
    /// <summary>
    /// Applies user rights to UI elements through attached properties.
    /// </summary>
    public static class Operator // The UI Element Level User Rights for Control Visibility, etc.
    {
        /// <summary>
        /// Holds the effective permissions computed for an element; the Visibility and IsEnabled
        /// callbacks read it, and it stays null until a right is applied, which those callbacks
        /// treat as unrestricted.
        /// </summary>
        internal static readonly System.Windows.DependencyProperty ControlPermissionProperty = System.Windows.DependencyProperty.RegisterAttached("ControlPermission", typeof(PrilaRio.dnaFusion.Operators.ControlPermissions), typeof(System.Windows.UIElement), null);
        
        /// <summary>
        /// List of rights for an element, used by ApplyRight only when the single UserRight
        /// property equals UserRights.None.
        /// </summary>
        public static readonly System.Windows.DependencyProperty UserRightsProperty = System.Windows.DependencyProperty.RegisterAttached("UserRights", typeof(System.Collections.IList), typeof(System.Windows.UIElement), null);
        
        public static readonly System.Windows.DependencyProperty UserRightProperty = System.Windows.DependencyProperty.RegisterAttached("UserRight", typeof(PrilaRio.dnaFusion.Operators.UserRights), typeof(System.Windows.UIElement), null);
        
        public static readonly System.Windows.DependencyProperty FlexMethodProperty = System.Windows.DependencyProperty.RegisterAttached("FlexMethod", typeof(string), typeof(System.Windows.UIElement), null);
        
        /// <summary>
        /// Names a dependency property that AssignRight clears from the element when the element is
        /// collapsed for lack of visibility permission.
        /// </summary>
        public static readonly System.Windows.DependencyProperty RemoveProperty = System.Windows.DependencyProperty.RegisterAttached("Remove", typeof(System.Windows.DependencyProperty), typeof(System.Windows.UIElement), null);
        
        /// <summary>
        /// Proxy for the element's real Visibility; VisibilityChanged forwards new values only
        /// while permissions allow it.
        /// </summary>
        public static readonly System.Windows.DependencyProperty VisibilityProperty = System.Windows.DependencyProperty.RegisterAttached("Visibility", typeof(System.Windows.Visibility), typeof(System.Windows.UIElement), new System.Windows.PropertyMetadata(new System.Windows.PropertyChangedCallback(VisibilityChanged)));
        
        /// <summary>
        /// Proxy for the element's real enabled state; IsEnabledChanged combines the new value with
        /// the stored permission.
        /// </summary>
        public static readonly System.Windows.DependencyProperty IsEnabledProperty = System.Windows.DependencyProperty.RegisterAttached("IsEnabled", typeof(bool), typeof(System.Windows.UIElement), new System.Windows.PropertyMetadata(new System.Windows.PropertyChangedCallback(IsEnabledChanged)));
        
        // Internal usage only, do not expose the control permissions, for internal functionality.
        internal static PrilaRio.dnaFusion.Operators.ControlPermissions GetControlPermission(System.Windows.UIElement item)
        {
            return ((PrilaRio.dnaFusion.Operators.ControlPermissions)(item.GetValue(System.Windows.Operator.ControlPermissionProperty)));
        }
        
        internal static void SetControlPermission(System.Windows.UIElement item, PrilaRio.dnaFusion.Operators.ControlPermissions value)
        {
            item.SetValue(System.Windows.Operator.ControlPermissionProperty, value);
        }
        
        /// <summary>
        /// One shared instance is stored on every element whose flex method check is refused, so
        /// those elements stay hidden and disabled through later proxy changes.
        /// </summary>
        private static readonly ControlPermissions NoPermissions = new ControlPermissions
		{IsEnabled = false, IsVisible=false};
        /// <summary>
        /// Reading has a side effect: when no list is attached, a new empty UserRightsCollection is
        /// created and stored on the element, so later reads return that same instance.
        /// </summary>
        public static UserRightsCollection GetUserRights(System.Windows.UIElement item)
        {
            // In case user right attached properties are not set in XAML, 
            // we need to ensure it is initialized.
            UserRightsCollection userRights = ((UserRightsCollection)(item.GetValue(System.Windows.Operator.UserRightsProperty)));
            if ((userRights != null))
            {
                return userRights;
            }
            userRights = new UserRightsCollection();
            item.SetValue(System.Windows.Operator.UserRightsProperty, userRights);
            return userRights;
        }
        
        public static void SetUserRights(System.Windows.UIElement item, System.Collections.IList value)
        {
            item.SetValue(System.Windows.Operator.UserRightsProperty, value);
        }
        
        public static PrilaRio.dnaFusion.Operators.UserRights GetUserRight(System.Windows.UIElement item)
        {
            return ((PrilaRio.dnaFusion.Operators.UserRights)(item.GetValue(System.Windows.Operator.UserRightProperty)));
        }
        
        public static void SetUserRight(System.Windows.UIElement item, PrilaRio.dnaFusion.Operators.UserRights value)
        {
            item.SetValue(System.Windows.Operator.UserRightProperty, value);
        }
        
        public static string GetFlexMethod(System.Windows.UIElement item)
        {
            return ((string)(item.GetValue(System.Windows.Operator.FlexMethodProperty)));
        }
        
        public static void SetFlexMethod(System.Windows.UIElement item, string value)
        {
            item.SetValue(System.Windows.Operator.FlexMethodProperty, value);
        }
        
        public static System.Windows.DependencyProperty GetRemove(System.Windows.UIElement item)
        {
            return ((System.Windows.DependencyProperty)(item.GetValue(System.Windows.Operator.RemoveProperty)));
        }
        
        public static void SetRemove(System.Windows.UIElement item, System.Windows.DependencyProperty value)
        {
            item.SetValue(System.Windows.Operator.RemoveProperty, value);
        }
        
        private static void VisibilityChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            System.Windows.UIElement elem = (d as System.Windows.UIElement);
            if ((elem == null))
            {
                return;
            }
            PrilaRio.dnaFusion.Operators.ControlPermissions p = (elem.GetValue(System.Windows.Operator.ControlPermissionProperty) as ControlPermissions);
            // With no stored permission, or one that allows visibility, the requested value is
            // used; otherwise Collapsed wins, e.g. IsVisible false plus a new value of Visible
            // still gives Collapsed.
            elem.Visibility = (((p == null) 
                        || p.IsVisible)
                        ? (System.Windows.Visibility)e.NewValue
                        : System.Windows.Visibility.Collapsed);
        }
        
        public static System.Windows.Visibility GetVisibility(System.Windows.UIElement item)
        {
            return ((System.Windows.Visibility)(item.GetValue(System.Windows.Operator.VisibilityProperty)));
        }
        
        public static void SetVisibility(System.Windows.UIElement item, System.Windows.Visibility value)
        {
            item.SetValue(System.Windows.Operator.VisibilityProperty, value);
        }
        
        private static void IsEnabledChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            System.Windows.UIElement elem = (d as System.Windows.UIElement);
            if ((elem == null))
            {
                return;
            }
            PrilaRio.dnaFusion.Operators.ControlPermissions p = (elem.GetValue(System.Windows.Operator.ControlPermissionProperty) as ControlPermissions);
            // Enabled only when both the permission and the new value allow it; e.g. IsEnabled
            // false in the permission plus a new value of true gives false.
            bool enabled = (((p == null) 
                        || p.IsEnabled) && (bool)e.NewValue);
            // SetValue finds IsEnabled by reflection on the runtime type; when that type has no
            // public writable IsEnabled, blocking hit testing stands in for disabling.
            if (!SetValue(elem, "IsEnabled", enabled))
            {
                elem.IsHitTestVisible = enabled;
            }
        }
        
        public static bool GetIsEnabled(System.Windows.UIElement item)
        {
            return ((bool)(item.GetValue(System.Windows.Operator.IsEnabledProperty)));
        }
        
        public static void SetIsEnabled(System.Windows.UIElement item, bool value)
        {
            item.SetValue(System.Windows.Operator.IsEnabledProperty, value);
        }
        
        public static void ApplyRights(System.Windows.DependencyObject control, System.Collections.BitArray rawRights)
        {
            // A null bit array leaves every element untouched, so no permissions are stored and
            // the proxies stay pass-through.
            if ((rawRights == null))
            {
                return;
            }
            ApplyRight((control as System.Windows.UIElement), rawRights);
            // Besides the control itself, each UIElement returned by GetVisuals for it receives
            // its rights; the control's own cast yields null when it is not a UIElement.
            foreach (System.Windows.UIElement item in System.Linq.Enumerable.OfType<System.Windows.UIElement>(System.Windows.DependencyObjectExtension.GetVisuals(control)))
            {
                ApplyRight(item, rawRights);
            }
        }
        
		/// <summary>
		/// Same walk as the single-control overload, but over several roots, with the flex method
		/// check applied to each root and each of its visuals.
		/// </summary>
		public static void ApplyRights(System.Collections.BitArray rawRights, System.Func<string[], bool> canInvoke, params DependencyObject[] controls)
		{
            if ((rawRights == null))
                return;
            foreach (var control in controls)
			{
				ApplyRight(control as UIElement, rawRights, canInvoke);
				foreach (var item in System.Windows.DependencyObjectExtension.GetVisuals(control).OfType<UIElement>())
					ApplyRight(item, rawRights, canInvoke);
			}
		}

		/// <summary>
		/// Like the overload without canInvoke, but each element's flex method is first checked
		/// through canInvoke before its rights are applied.
		/// </summary>
		public static void ApplyRights(System.Windows.DependencyObject control, System.Collections.BitArray rawRights, System.Func<string[], bool> canInvoke)
        {
            if ((rawRights == null))
            {
                return;
            }
            ApplyRight((control as System.Windows.UIElement), rawRights, canInvoke);
            foreach (System.Windows.UIElement item in System.Linq.Enumerable.OfType<System.Windows.UIElement>(System.Windows.DependencyObjectExtension.GetVisuals(control)))
            {
                ApplyRight(item, rawRights, canInvoke);
            }
        }
        
        internal static void ApplyRight(System.Windows.UIElement item, System.Collections.BitArray rawRights)
        {
            PrilaRio.dnaFusion.Operators.UserRights userRight = System.Windows.Operator.GetUserRight(item);
            // A single attached right takes precedence; the list is consulted only when UserRight
            // equals UserRights.None.
            if ((userRight != PrilaRio.dnaFusion.Operators.UserRights.None))
            {
                System.Windows.Operator.AssignRight(rawRights, userRight, item);
                return;
            }
            // Each right in the list is assigned in turn and each overwrites the stored
            // ControlPermissions, so the last right's permissions are the ones the proxies later
            // see, while the collapsing or disabling done by earlier rights is not undone here.
            foreach (PrilaRio.dnaFusion.Operators.UserRights right in System.Windows.Operator.GetUserRights(item))
            {
                System.Windows.Operator.AssignRight(rawRights, right, item);
            }
        }
        
        internal static void ApplyRight(System.Windows.UIElement item, System.Collections.BitArray rawRights, System.Func<string[], bool> canInvoke)
        {
            if ((item == null))
            {
                return;
            }
            string method = System.Windows.Operator.GetFlexMethod(item);
            // No flex method means the element gets normal rights processing; this calls the
            // two-argument ApplyRights, which also visits the item's visuals.
            if ((System.StringExtension.IsEmpty(method) == true))
            {
                ApplyRights(item, rawRights);
                return;
            }
            // The text is split on commas only, without trimming, so "Save, Delete" reaches
            // canInvoke as "Save" and " Delete".
            if ((canInvoke(method.Split(new[] { ',' })) == true))
            {
                ApplyRights(item, rawRights);
                return;
            }
            // Refused elements get the shared NoPermissions first so the proxy callbacks keep them
            // hidden and disabled, then the real properties are set directly.
            item.SetValue(Operator.ControlPermissionProperty, NoPermissions);
            SetValue(item, "Visibility", Visibility.Collapsed);
            if (!SetValue(item, "IsEnabled", false))
            {
                SetValue(item, "IsHitTestVisible", false);
            }
            SetValue(item, "IsReadOnly", false);
        }
        
        internal static void AssignRight(System.Collections.BitArray rawRights, PrilaRio.dnaFusion.Operators.UserRights right, System.Windows.UIElement item)
        {
            // ToControlPermissions turns the right and bit array into visibility and enabled
            // flags; the result is stored even when it grants everything, marking the element as
            // processed.
            ControlPermissions controlPermission = PrilaRio.dnaFusion.Operators.UserRightsExtension.ToControlPermissions(right, rawRights);
            item.SetValue(System.Windows.Operator.ControlPermissionProperty, controlPermission);
            // Fully permitted elements keep whatever Visibility and enabled state they already
            // have.
            if ((controlPermission.IsVisible && controlPermission.IsEnabled))
            {
                return;
            }
            AssignRight(controlPermission, item);
        }

        internal static void AssignRight(ControlPermissions permission, UIElement item)
        {
            // Visibility and enabled state are handled independently, so an element can be visible
            // but disabled, or collapsed while its enabled state is left alone.
            if ((permission.IsVisible == false))
            {
                SetValue(item, "Visibility", Visibility.Collapsed);
                // When the element names a property to remove, its local value is cleared once the
                // element is collapsed; with no Remove value nothing is cleared.
                DependencyProperty removeProperty = GetRemove(item);
				if (removeProperty != null)
                    item.ClearValue(removeProperty);
            }
            if ((permission.IsEnabled == false))
            {
                if ((SetValue(item, "IsEnabled", false) == false))
                {
                    SetValue(item, "IsHitTestVisible", false);
                }
                SetValue(item, "IsReadOnly", false);
            }
        }
        
        /// <summary>
        /// Sets a public instance property by name through reflection and returns true; returns
        /// false without setting anything when the runtime type has no such property or it is
        /// read-only, which lets callers pick a fallback.
        /// </summary>
        private static bool SetValue(UIElement item, string property, object value)
        {
            System.Type type = item.GetType();
            PropertyInfo fi = type.GetProperty(property, (BindingFlags.Instance | BindingFlags.Public));
            if (((fi != null) 
                        && fi.CanWrite))
            {
                fi.SetValue(item, value, null);
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Finds a dependency property of the specified name on the specified type or its base types.
        /// </summary>
        /// <param name="type">The type on which to find the property</param>
        /// <param name="property">The name of a potential dependency property</param>
        /// <returns>A dependency property of the requested name if available; null otherwise</returns>
        private static DependencyProperty FindDependencyProperty(Type type, string property)
        {
			// Searches the given type for a field of that name, then its base types in turn,
			// returning the field's static value as a DependencyProperty, or null once the
			// hierarchy runs out or the type is null.
			if (type != null)
			{
				var info = type.GetField(property);
				if (info == null)
				{
					if (type.BaseType != null)
						return FindDependencyProperty(type.BaseType, property);
				}
				else
					return (DependencyProperty)info.GetValue(null);
			}

            return null;
        }
    }
}
