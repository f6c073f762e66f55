/*
 * Two converters that map an event id to display styling through the shared event-id-to-group
 * lookup. EventGroupToImage turns the group into an icon. EventIdToGridColor turns it into a grid
 * brush, choosing between background and foreground from the converter parameter.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Media;
using System.Windows.Resources;
using Common;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Silverlight.Converters;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class EventGroupToImage : BaseEventConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Two steps: the event id is first mapped to its group index, and the switch below
                // then works on that group, not on the id.
                if (value is int && groupIndex.Value.ContainsKey((int)value))
                {
                    var i = groupIndex.Value[(int)value];
                    // Groups 1 to 15 each have an icon; any other group index falls out to
                    // UnsetValue.
                    switch (i)
                    {
                        case 1: return ToImage("Door.png");
                        case 2: return ToImage("Arm.png");
                        case 3: return ToImage("Disarm.png");
                        case 4: return ToImage("RTN.png");
                        case 5: return ToImage("Alarm.png");
                        case 6: return ToImage("COM.png");
                        case 7: return ToImage("Area2.png");
                        case 8: return ToImage("MPG2.png");
                        case 9: return ToImage("TM_TS.png");
                        case 10: return ToImage("Asset.png");
                        case 11: return ToImage("Card1.png");
                        case 12: return ToImage("Card2.png");
                        case 13: return ToImage("Reader.png");
                        case 14: return ToImage("Ack.png");
                        case 15: return ToImage("Misc.png");
                    }
                }

                return DependencyProperty.UnsetValue;
            }
            catch (Exception ex)
            {
                // A failure, including one from building the lazy dictionary, is logged and gives
                // UnsetValue, so the binding falls back instead of throwing.
                SiAuto.Main.LogException(ex);

                return DependencyProperty.UnsetValue;
            }
        }
    }

    /// <summary>
    /// Chooses a grid brush for an event id from the colours of its group.
    /// </summary>
    public class EventIdToGridColor : BaseEventConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var isBackground = false;
            // Only a parameter whose ToString() is exactly "Background" selects the background
            // brush. Null or any other text selects the foreground.
            if (parameter != null)
            {
                isBackground = parameter.ToString() == "Background";
            }

            if (value is int)
            {
                var eventId = (int)value;
                if (groupIndex.Value.ContainsKey(eventId))
                {
                    var grpIndex = groupIndex.Value[eventId];

                    // A new EventGridColor is made on every call and indexed by the group index.
                    var c = new EventGridColor();
                    if (isBackground)
                    {
                        return c[grpIndex].Background;
                    }
                    else
                    {
                        return c[grpIndex].Foreground;
                    }
                }
            }

            // Ids missing from the lookup, and non-int values, get white for the background or
            // black for the foreground.
            return new SolidColorBrush(isBackground ? Colors.White : Colors.Black);
        }
    }
}
