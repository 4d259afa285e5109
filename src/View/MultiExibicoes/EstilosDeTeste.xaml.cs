/*
 * Code-behind for a XAML resource dictionary that is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorleRen.View.MultiExibicoes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EstilosDeTeste : ResourceDictionary
    {
        public EstilosDeTeste()
        {
            // Fills the dictionary from its XAML; without this call it stays empty.
            InitializeComponent();
        }
    }
}
