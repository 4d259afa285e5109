/*
 * Code-behind for a XAML resource dictionary that is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Shapes;

namespace TorleRen.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EstilosDoRoot : ResourceDictionary
    {
        public EstilosDoRoot()
        {
            // Loads the entries defined in the XAML markup into this dictionary.
            InitializeComponent();
        }
    }
}
