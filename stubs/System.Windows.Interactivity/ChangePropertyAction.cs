// Stand-in for the Blend SDK's Microsoft.Expression.Interactions.dll (no package is served): a small
// working replacement with only the members the project calls. ChangePropertyAction sets the named
// property of its target to Value, converting Value to the property's type.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows;
using System.Windows.Interactivity;

namespace Microsoft.Expression.Interactivity.Core
{
    /// <summary>
    /// An action that will change a specified property to a specified value when invoked.
    /// </summary>
    public class ChangePropertyAction : TargetedTriggerAction<object>
    {
        public static readonly DependencyProperty PropertyNameProperty =
            DependencyProperty.Register("PropertyName", typeof(string), typeof(ChangePropertyAction), null);

        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(object), typeof(ChangePropertyAction), null);

        public string PropertyName
        {
            get { return (string)GetValue(PropertyNameProperty); }
            set { SetValue(PropertyNameProperty, value); }
        }

        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        protected override void Invoke(object parameter)
        {
            if (AssociatedObject == null || string.IsNullOrEmpty(PropertyName) || Target == null)
            {
                return;
            }

            Type targetType = Target.GetType();
            PropertyInfo property = targetType.GetProperty(PropertyName);
            if (property == null)
            {
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture,
                    "Cannot find a property named {0} on type {1}.", PropertyName, targetType.Name));
            }
            if (!property.CanWrite)
            {
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture,
                    "Property {0} defined by type {1} does not expose a set method.", PropertyName, targetType.Name));
            }

            property.SetValue(Target, ConvertValue(Value, property.PropertyType), null);
        }

        private static object ConvertValue(object value, Type propertyType)
        {
            if (value == null || propertyType.IsInstanceOfType(value))
            {
                return value;
            }

            TypeConverter converter = TypeDescriptor.GetConverter(propertyType);
            if (converter.CanConvertFrom(value.GetType()))
            {
                return converter.ConvertFrom(null, CultureInfo.InvariantCulture, value);
            }
            return converter.ConvertFromInvariantString(value.ToString());
        }
    }
}
