/*
 * Resource dictionary compiled from XAML at build time, whose entries come from its paired markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorleRen.View.Avaliacao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EstilosDeAvaliacao : ResourceDictionary
    {
        /// <summary>
        /// InitializeComponent loads those entries; without it the dictionary stays empty.
        /// </summary>
        public EstilosDeAvaliacao() => InitializeComponent();
    }
}
