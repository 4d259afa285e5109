/*
 * Code-behind for a compiled XAML page that takes its view model through the constructor, keeps it
 * in a read-only property and makes it the page's binding source.
 */
using TorleRen.Core.ViewModel;
using TorleRen.Core.ViewModel.Configuracao;
using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorleRen.View.Configuracao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigurarProduto : ContentPage, IPresenterHandleBase<ConfigurarProdutoViewModel>
    {
        /// <summary>
        /// Explicit implementation hands the page's Title to PresenterHandle without adding a
        /// public member.
        /// </summary>
        string PresenterHandle.Title => base.Title;

        public ConfigurarProduto(ConfigurarProdutoViewModel viewModel)
        {
            // Set before InitializeComponent so the XAML elements are created with this binding
            // context already in place.
            BindingContext = ViewModel = viewModel;

            InitializeComponent();
        }

        public ConfigurarProdutoViewModel ViewModel { get; }
    }
}
