/*
 * Picks TextWhenTrue or TextWhenFalse for a bound bool when the target is string. Any other input
 * is returned unchanged.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace TorleRen.Conversor
{
    public class BooleanToStringConverter : IValueConverter
    {
        public string TextWhenTrue { get; set; }
        public string TextWhenFalse { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType == typeof(string) && value is bool val)
            {
                return val ? TextWhenTrue : TextWhenFalse;
            }

            // Unlike the color and image converters, mismatched input passes through rather than
            // becoming null. For example, an int 5, or a bool bound to a non-string target, comes
            // back as is.
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
