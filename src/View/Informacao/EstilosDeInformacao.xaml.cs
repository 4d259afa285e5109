/*
 * Code-behind for a resource dictionary whose XAML is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Verion.Presentation.View;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;

namespace TorleRen.View.Informacao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EstilosDeInformacao : ResourceDictionary
    {
        public EstilosDeInformacao()
        {
            // Loads the resources declared in the XAML; without this call the dictionary stays
            // empty.
            InitializeComponent();
        }
    }
}
