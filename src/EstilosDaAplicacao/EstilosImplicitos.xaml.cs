/*
 * Code-behind for a XAML-compiled ResourceDictionary, whose constructor loads the declared entries
 * via InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorleRen.EstilosDaAplicacao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EstilosImplicitos : ResourceDictionary
    {
        public EstilosImplicitos()
        {
            InitializeComponent();
        }
    }
}
