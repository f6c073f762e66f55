// Added for the main page view's XAML (MainPageView.xaml): its View toggles are checked while their panes are shown,
// and MainPageModel keeps whether each pane is hidden (PersonnelBrowserHidden, ...), so the toggles bind through it.
using System;
using System.Globalization;
using System.Windows.Data;

namespace PrilaRio.dnaFusion.Silverlight.Views
{
    public class NotConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool && (bool)value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool && (bool)value);
        }
    }
}
