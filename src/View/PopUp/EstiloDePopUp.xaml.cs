/*
 * Code-behind for a resource dictionary whose entries are declared in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorleRen.View.PopUp
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EstiloDePopUp : ResourceDictionary
    {
        public EstiloDePopUp()
        {
            // Loads the XAML-declared resources into this dictionary; without it the dictionary
            // stays empty.
            InitializeComponent();
        }
    }
}
