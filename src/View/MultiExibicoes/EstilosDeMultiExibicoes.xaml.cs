/*
 * A XAML-backed resource dictionary, with its XAML compiled at build time, whose resources are
 * loaded when it is constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;



namespace TorleRen.View.MultiExibicoes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EstilosDeMultiExibicoes : ResourceDictionary
    {
        public EstilosDeMultiExibicoes()
        {
            // Fills this dictionary with the resources declared in its XAML; without this call it
            // stays empty.
            InitializeComponent();
        }
    }
}
