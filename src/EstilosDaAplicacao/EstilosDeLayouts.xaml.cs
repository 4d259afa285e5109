/*
 * Builds a resource dictionary whose entries are loaded, when it is constructed, from its paired
 * XAML, which is compiled ahead of time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorleRen.EstilosDaAplicacao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EstilosDeLayouts : ResourceDictionary
    {
        public EstilosDeLayouts()
        {
            // Fills the dictionary from the XAML; without this call it stays empty.
            InitializeComponent();
        }
    }
}
