/*
 * Resource dictionary whose entries are declared in its XAML file, compiled ahead of time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorleRen.EstilosDaAplicacao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Cores : ResourceDictionary
    {
        public Cores()
        {
            // Fills this dictionary from the XAML; without this call it stays empty.
            InitializeComponent();
        }
    }
}
