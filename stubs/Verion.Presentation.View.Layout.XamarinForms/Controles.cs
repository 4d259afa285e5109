// Stand-in for the maker's Xamarin.Forms controls (not served), with the members the app's views
// set. Drawing them is a renderer's work; no renderer runs here.
using System;
using System.Globalization;
using System.Linq;
using Verion.Presentation.View.Layout.XamarinForms.Converters;
using Xamarin.Forms;

namespace Verion.Presentation.View.Layout.XamarinForms.Controls
{
    public class ProportionalLabel : Label
    {
    }

    public class CheckBox : Xamarin.Forms.CheckBox
    {
    }

    public class BarraProgresso : ProgressBar
    {
        public static readonly BindableProperty CorBordaProperty =
            BindableProperty.Create(nameof(CorBorda), typeof(Color), typeof(BarraProgresso), Color.Default);

        public Color CorBorda
        {
            get => (Color)GetValue(CorBordaProperty);
            set => SetValue(CorBordaProperty, value);
        }
    }

    /// <summary>An image whose file name, when it names an embedded resource, shows that resource.</summary>
    public class ImageVerion : Image
    {
        private static readonly StringToImageSourceConverter conversor = new StringToImageSourceConverter();

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == SourceProperty.PropertyName && Source is FileImageSource arquivo
                && conversor.Convert(arquivo.File, typeof(ImageSource), null, CultureInfo.InvariantCulture) is StreamImageSource recurso)
                Source = recurso;
        }
    }
}

namespace Verion.Presentation.View.Layout.XamarinForms.Pages.ListaSelecao
{
    public enum DirecaoSeta { Baixo, Direita }

    /// <summary>A bordered selection box: an optional filter bar and the arrow that opens the list.</summary>
    public class ListaSelecaoBorda : Frame
    {
        private readonly SearchBar barraFiltro = new SearchBar { IsVisible = false };
        private readonly Label seta = new Label { VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.EndAndExpand };
        private DirecaoSeta direcaoSeta;

        public ListaSelecaoBorda()
        {
            Padding = 0;
            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { barraFiltro, seta } };
            DirecaoSeta = DirecaoSeta.Baixo;
        }

        public DirecaoSeta DirecaoSeta
        {
            get => direcaoSeta;
            set
            {
                direcaoSeta = value;
                seta.Text = value == DirecaoSeta.Direita ? "▶" : "▼";
            }
        }

        public bool ExibirBarraFiltro
        {
            get => barraFiltro.IsVisible;
            set => barraFiltro.IsVisible = value;
        }
    }
}

namespace Verion.Presentation.View.Layout.XamarinForms.Converters
{
    /// <summary>
    /// Turns an image name into the image: an embedded resource of that name, from whichever loaded
    /// assembly holds it, else the platform's file of that name.
    /// </summary>
    public class StringToImageSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is string nome) || nome.Length == 0)
                return null;
            var assembly = AppDomain.CurrentDomain.GetAssemblies()
                .FirstOrDefault(a => !a.IsDynamic && a.GetManifestResourceNames().Contains(nome));
            return assembly != null ? ImageSource.FromResource(nome, assembly) : ImageSource.FromFile(nome);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
