/*
 * A compiled XAML page that binds to its view model and lets the presentation framework run it by
 * passing each run straight to that view model.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using TorleRen.Core.ViewModel;
using TorleRen.Core.ViewModel.Configuracao;
using Verion;
using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Void = Verion.Void;

namespace TorleRen.View.Configuracao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigurarCorteDeSecoes : ContentPage, IPresenterHandleBase<ConfigurarCorteDeSecoesViewModel>
    {                                                                
        public ConfigurarCorteDeSecoes(ConfigurarCorteDeSecoesViewModel viewModel)
        {
            // The binding context is set before InitializeComponent, so bindings built from the
            // XAML find the view model already in place.
            BindingContext = ViewModel = viewModel;
            InitializeComponent ();
        }

        public ConfigurarCorteDeSecoesViewModel ViewModel { get; }

        /// <summary>
        /// Gives the presenter handle the page's own Title.
        /// </summary>
        string PresenterHandle.Title => base.Title;

        public void Dispose()
        {
        }

        /// <summary>
        /// Returns the view model's task as is, so its result and cancellation come from the view
        /// model.
        /// </summary>
        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default(CancellationToken))
        {
            return ViewModel.RunAsync(input, context, cancellationToken);
        }
    }
}
