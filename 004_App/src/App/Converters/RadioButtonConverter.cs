using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace PrilaRio.dnaFusion.Flex.Companion.Converters
{
	/// <summary>
	/// This radio button converter is used to bind enumeration values to
	/// radio buttons.
	/// </summary>
	/// <example>
	/// 	<RadioButton GroupName="HidKeyOffset" 
	///              IsChecked="{Binding IdDigitHidKeyOffset,Source={x:Static Resources:Settings.Default},Converter={StaticResource RadioButtonConverter},ConverterParameter={x:Static Converters:HidKeyOffset.None}}"
	///              Content="None" />
	/// </example>
	public class RadioButtonConverter : IValueConverter
	{
		#region IValueConverter Members

		/// <summary>
		/// Converts a value.
		/// </summary>
		/// <param name="value">The value produced by the binding source.</param>
		/// <param name="targetType">The type of the binding target property.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>
		/// A converted value. If the method returns null, the valid null value is used.
		/// </returns>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The comparison is by string, so an enum value matches a parameter that names it. A
			// null value or parameter throws.
			return value.ToString() == parameter.ToString();
		}

		/// <summary>
		/// Converts a value.
		/// </summary>
		/// <param name="value">The value that is produced by the binding target.</param>
		/// <param name="targetType">The type to convert to.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>
		/// A converted value. If the method returns null, the valid null value is used.
		/// </returns>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// An unchecked button returns UnsetValue, so the binding leaves the source alone. Only
			// the checked button in a group writes its value back.
			if (!(bool)value)
			{
				return DependencyProperty.UnsetValue;
			}
			// The parse ignores case and needs targetType to be the enum type. A parameter naming
			// no member throws.
			return Enum.Parse(targetType, parameter.ToString(), true);
		}
		#endregion
	}
}
