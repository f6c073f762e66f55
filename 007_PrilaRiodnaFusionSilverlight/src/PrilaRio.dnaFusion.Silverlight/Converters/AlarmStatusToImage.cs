/*
 * Binding converter that turns a DNAAlarmStatus into a flag image by choosing a file name and
 * handing it to the inherited ToImage. It keeps nothing between calls.
 */
using System;
using System.Globalization;
using System.Windows;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Silverlight.Converters;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class AlarmStatusToImage : BaseEventConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a boxed DNAAlarmStatus gets through. Any other value, and the Unknown and
            // NotMonitored statuses, fall through to UnsetValue, so the binding shows its fallback
            // instead of an image.
            if (value is DNAAlarmStatus)
            {
                var status = (DNAAlarmStatus)value;
                switch (status)
                {
                    case DNAAlarmStatus.Acknowledged:
                        return ToImage("Flag Acknowledged.png");

                    case DNAAlarmStatus.InAlarm:
                        return ToImage("Flag Alarm.png");

                    case DNAAlarmStatus.Normal:
                        return ToImage("Flag Clear.png");

                    case DNAAlarmStatus.ReturnToNormal:
                        return ToImage("Flag Normal.png");
                }
            }

            return DependencyProperty.UnsetValue;
        }
    }
}
