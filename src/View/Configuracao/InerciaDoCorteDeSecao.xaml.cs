/*
 * A Xamarin.Forms page that binds its view model as BindingContext and serves as a presenter
 * handle; running it finishes at once and hands its input back.
 */
namespace TorleRen.View.Configuracao
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using TorleRen.Core.ViewModel.Configuracao;
    using Verion;
    using Verion.Presentation.View;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using Void = Verion.Void;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InerciaDoCorteDeSecao : ContentPage, TorleRen.Core.ViewModel.IPresenterHandleBase<InerciaDoCorteDeSecaoViewModel>
    {
        public InerciaDoCorteDeSecao(InerciaDoCorteDeSecaoViewModel viewModel)
        {
            // BindingContext is set before InitializeComponent, so bindings built from the XAML
            // find the view model already in place.
            BindingContext = ViewModel = viewModel;
            InitializeComponent();
        }

        public InerciaDoCorteDeSecaoViewModel ViewModel { get; }

        /// <summary>
        /// Explicit interface member that exposes the page's own Title.
        /// </summary>
        string PresenterHandle.Title { get => Title; }

        /// <summary>
        /// Returns an already completed task carrying the input, so awaiting callers continue
        /// without waiting.
        /// </summary>
        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(input);
        }

        public void Dispose()
        {
        }
    }
}
