/*
 * Checks three boolean converters by calling Convert directly with the invariant culture. Each
 * converter maps true and false to the values set on it, and each test also pins down what that
 * converter does with an input that is not a bool.
 */
using System.Globalization;
using TorleRen.Conversor;
using Xamarin.Forms;
using Xunit;

namespace TorleRen.Tests
{
    public class ConversorTests
    {
        private static readonly CultureInfo cultura = CultureInfo.InvariantCulture;

        [Fact]
        public void BooleanToColorConverterGivesTheValuesColourAndNullForOtherValues()
        {
            var conversor = new BooleanToColorConverter { ColorWhenTrue = Color.Green, ColorWhenFalse = Color.Red };

            Assert.Equal(Color.Green, conversor.Convert(true, typeof(Color), null, cultura));
            Assert.Equal(Color.Red, conversor.Convert(false, typeof(Color), null, cultura));
            // The string "true" is not a bool, so it is not parsed: the colour converter gives
            // null.
            Assert.Null(conversor.Convert("true", typeof(Color), null, cultura));
        }

        [Fact]
        public void BooleanToStringConverterGivesTheValuesTextAndPassesOtherValuesThrough()
        {
            var conversor = new BooleanToStringConverter { TextWhenTrue = "LIGADA", TextWhenFalse = "DESLIGADA" };

            Assert.Equal("LIGADA", conversor.Convert(true, typeof(string), null, cultura));
            Assert.Equal("DESLIGADA", conversor.Convert(false, typeof(string), null, cultura));
            // Unlike the colour and image converters, this one returns a non-boolean input
            // unchanged, here the int 5.
            Assert.Equal(5, conversor.Convert(5, typeof(string), null, cultura));
        }

        [Fact]
        public void BooleanToImageSourceConverterGivesTheValuesImageAndNullForOtherValues()
        {
            // These are embedded resource names, so both results are expected as StreamImageSource
            // and not as file sources.
            var conversor = new BooleanToImageSourceConverter
            {
                ImageNameWhenTrue = "TorleRen.Imagens.icone_ok.png",
                ImageNameWhenFalse = "TorleRen.Imagens.icone_alerta.png"
            };

            var verdadeiro = Assert.IsType<StreamImageSource>(conversor.Convert(true, typeof(ImageSource), null, cultura));
            var falso = Assert.IsType<StreamImageSource>(conversor.Convert(false, typeof(ImageSource), null, cultura));
            Assert.NotSame(verdadeiro, falso);
            // Converting true a second time gives back the very same instance, so the converter
            // must reuse the image it built instead of making a new one on each call.
            Assert.Same(verdadeiro, conversor.Convert(true, typeof(ImageSource), null, cultura));
            Assert.Null(conversor.Convert(1, typeof(ImageSource), null, cultura));
        }
    }
}
