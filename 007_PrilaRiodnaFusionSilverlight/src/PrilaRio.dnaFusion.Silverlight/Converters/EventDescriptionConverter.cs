/*
 * Binding converter that looks up an event's description text by integer event index in the shared
 * lazy dictionary.
 */
using System;
using System.Globalization;
using Common;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Silverlight.Converters;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class EventDescription : BaseEventConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // A non-int value or an unknown index gives null. An exception, such as one raised
                // while the dictionary is first built, is printed and gives string.Empty instead.
                if (value is int && description.Value.ContainsKey((int)value))
                {
                    return description.Value[(int)value];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }

            return string.Empty;
        }
    }
}
