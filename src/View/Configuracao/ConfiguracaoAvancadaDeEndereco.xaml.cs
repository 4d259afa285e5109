/*
 * Xamarin page that takes its view model in the constructor, binds to it and exposes it, with the
 * page title, to the presenter.
 */
using TorleRen.Core.ViewModel;
using TorleRen.Core.ViewModel.Configuracao;
using Verion.Presentation.View;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorleRen.View.Configuracao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfiguracaoAvancadaDeEndereco : ContentPage, 
        IPresenterHandleBase<ConfiguracaoAvancadaDeEnderecoViewModel>
    {
        public ConfiguracaoAvancadaDeEndereco(ConfiguracaoAvancadaDeEnderecoViewModel viewModel)
        {
            // Set before InitializeComponent so that bindings created from the XAML resolve
            // against the view model at once.
            BindingContext = ViewModel = viewModel;

            this.InitializeComponent();
        }

        public ConfiguracaoAvancadaDeEnderecoViewModel ViewModel { get; }

        /// <summary>
        /// Explicit implementation that hands the presenter this page's own Title.
        /// </summary>
        string PresenterHandle.Title => base.Title;
    }
}
