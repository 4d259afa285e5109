/*
 * A resource dictionary whose entries come from its paired XAML markup, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorleRen.EstilosDaAplicacao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EstilosDeComponentes : ResourceDictionary
    {

        public EstilosDeComponentes()
        {
            // Loads the markup's resources into this dictionary; without this call it stays empty.
            InitializeComponent();
        }
    }
}
