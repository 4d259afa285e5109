/*
 * Turns a bound bool into one of two Colors set through the ColorWhenTrue and ColorWhenFalse
 * properties, and only the forward direction of the binding is handled.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace TorleRen.Conversor
{
    public class BooleanToColorConverter : IValueConverter
    {
        public Color ColorWhenTrue { get; set; }
        public Color ColorWhenFalse { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType == typeof(Color) && value is bool val)
            {
                return val ? ColorWhenTrue : ColorWhenFalse;
            }

            // A non-bool value or a target type other than Color yields null. For example, a boxed
            // true with target Color returns ColorWhenTrue, but the same true with target string
            // returns null.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
