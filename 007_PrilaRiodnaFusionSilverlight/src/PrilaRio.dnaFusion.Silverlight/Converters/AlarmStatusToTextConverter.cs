/*
 * Binding converter that turns either a DNAFusionAlarm or a bare DNAAlarmStatus into the short
 * text shown in the alarms grid. It reads the status from whichever form arrives and maps it to a
 * fixed label. It is one-way only.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using PrilaRio.dnaFusion.Flex.V1;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class AlarmStatusToDNAAlarmsGridText : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Starting at Unknown means null or an unrelated type still produces the "Unknown"
            // label rather than null.
            DNAAlarmStatus status = DNAAlarmStatus.Unknown;

            if (value is DNAFusionAlarm)
            {
                status = ((DNAFusionAlarm)value).Status;
            }
            else if (value is DNAAlarmStatus)
            {
                status = (DNAAlarmStatus)value;
            }

            DNAAlarmStatus alarmStatus = status;

            switch (alarmStatus)
            {
                case DNAAlarmStatus.Acknowledged:
                    return "ACK";

                case DNAAlarmStatus.InAlarm:
                    return "Alarm";

                case DNAAlarmStatus.Normal:
                    return "Clear";

                case DNAAlarmStatus.Unknown:
                    return "Unknown";

                case DNAAlarmStatus.ReturnToNormal:
                    return "RTN";

                // NotMonitored is labelled "Normal", while the Normal status itself reads "Clear".
                case DNAAlarmStatus.NotMonitored:
                    return "Normal";
            }

            // Reached only for a status value that none of the cases above names.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
