/*
 * Maps a bound bool to one of two images named by string properties. Each setter converts its name
 * to an ImageSource once, through a shared StringToImageSourceConverter, and caches it. Convert
 * then only picks the cached source and does no conversion per binding update.
 */
using System;
using System.Globalization;
using Verion.Presentation.View.Layout.XamarinForms.Converters;
using Xamarin.Forms;

namespace TorleRen.Conversor
{
    public class BooleanToImageSourceConverter : IValueConverter
    {
        private readonly StringToImageSourceConverter converter;

        private string imageNameWhenTrue;
        private string imageNameWhenFalse;
        private ImageSource imageSourceWhenTrue;
        private ImageSource imageSourceWhenFalse;

        public BooleanToImageSourceConverter()
        {
            // The converter must exist before either name setter runs. The constructor guarantees
            // this, even when the names are assigned in an object initializer.
            converter = new StringToImageSourceConverter();
        }

        public string ImageNameWhenTrue
        {
            get => imageNameWhenTrue;
            set
            {
                imageNameWhenTrue = value;

                // The result is cast directly, so a null result stays null, but a non-ImageSource
                // result would throw InvalidCastException here. Parameter and culture are passed
                // as null.
                imageSourceWhenTrue = (ImageSource)converter.Convert(value, typeof(ImageSource), null, null);
            }
        }

        public string ImageNameWhenFalse
        {
            get => imageNameWhenFalse;
            set
            {
                imageNameWhenFalse = value;

                imageSourceWhenFalse = (ImageSource)converter.Convert(value, typeof(ImageSource), null, null);
            }
        }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType == typeof(ImageSource) && value is bool val)
            {
                // If a name was never assigned, its cached source is still null and that is what
                // the binding receives.
                return val ? imageSourceWhenTrue : imageSourceWhenFalse;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
