/*
 * Binding converter that picks one flag icon for a card event from its boolean flags, checking
 * them in a fixed priority order. Non-card events, and card events with no flag set, get no image.
 */
using System;
using System.Globalization;
using System.Windows;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Silverlight.Converters;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class EventCardFlagsToImage : BaseEventConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var evt = value as DNAFusionEvent;

            if (evt != null && evt.IsCardEvent)
            {
                // Order matters: an event with both AlarmCard and Note set shows only "Alarm.png",
                // and the Note icon is never reached.
                if (evt.AlarmCard)
                {
                    return ToImage("Alarm.png");
                }

                if (evt.Watched)
                {
                    return ToImage("Find.png");
                }

                if (evt.Note)
                {
                    return ToImage("Folder.png");
                }

                if (evt.Other)
                {
                    return ToImage("Tools.png");
                }
            }

            return DependencyProperty.UnsetValue;
        }
    }
}
