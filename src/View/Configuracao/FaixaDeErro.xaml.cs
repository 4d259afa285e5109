/*
 * Xamarin.Forms page that binds a supplied view model and serves as its presenter handle. Running
 * it completes at once, so the page only displays data.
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
    public partial class FaixaDeErro : ContentPage, IPresenterHandleBase<FaixaDeErroViewModel>
    {
        public FaixaDeErro(FaixaDeErroViewModel viewModel)
        {
            // The binding context is set before InitializeComponent, so the bindings created while
            // loading the XAML already see the view model.
            BindingContext = ViewModel = viewModel;

            InitializeComponent();
        }

        public FaixaDeErroViewModel ViewModel { get; }

        public void Dispose()
        {
        }

        public Task<Void> RunAsync(
            Void input,
            PresentationExecutionContext context,
            CancellationToken cancellationToken
            = new CancellationToken())
        {
            // The input is returned as an already-completed task; the cancellation token is never
            // checked.
            return Task.FromResult(input);
        }

        /// <summary>
        /// The handle's title is the page's own Title.
        /// </summary>
        string PresenterHandle.Title => Title;
    }
}
