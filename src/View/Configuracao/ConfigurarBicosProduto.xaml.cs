/*
 * Xamarin.Forms page that takes its view model in the constructor, exposes it as binding context
 * and as ViewModel, and passes its title on through PresenterHandle.
 */
using TorleRen.Core.ViewModel.Configuracao;
using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;
using Verion;
using TorleRen.Core.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorleRen.View.Configuracao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigurarBicosProduto : ContentPage, TorleRen.Core.ViewModel.IPresenterHandleBase<TorleRen.Core.ViewModel.Configuracao.ConfigurarBicosProdutoViewModel>
    {
        public ConfigurarBicosProduto(TorleRen.Core.ViewModel.Configuracao.ConfigurarBicosProdutoViewModel viewModel)
        {
            // Set before InitializeComponent so the XAML bindings have their context as soon as
            // they are created.
            BindingContext = ViewModel = viewModel;
            InitializeComponent();
        }

        public TorleRen.Core.ViewModel.Configuracao.ConfigurarBicosProdutoViewModel ViewModel { get; }

        /// <summary>
        /// Explicit implementation that returns the page's own Title.
        /// </summary>
        string PresenterHandle.Title => base.Title;
    }
}
