/*
 * Xamarin.Forms page that takes its view model at construction, binds its XAML to it, and reports
 * the page title through a presenter interface.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Verion.Presentation.View;

using TorleRen.Core.ViewModel;
using TorleRen.Core.ViewModel.Configuracao;

namespace TorleRen.View.Configuracao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfiguracaoAvancadaDePulsos : ContentPage 
          , IPresenterHandleBase<ConfiguracaoAvancadaDePulsosViewModel>
    {
        public ConfiguracaoAvancadaDePulsos(ConfiguracaoAvancadaDePulsosViewModel viewModel)
        {
            // Assigned before InitializeComponent, so XAML bindings resolve against this view
            // model as they are created.
            BindingContext = ViewModel = viewModel;

            InitializeComponent();
        }

        public ConfiguracaoAvancadaDePulsosViewModel ViewModel { get; }

        /// <summary>
        /// Explicit implementation that returns the page's own Title.
        /// </summary>
        string PresenterHandle.Title  => Title;
    }
}
