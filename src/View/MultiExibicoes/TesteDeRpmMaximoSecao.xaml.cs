/*
 * A Xamarin.Forms page that binds to its view model and serves as a presenter whose run step
 * finishes at once.
 */
using TorleRen.Core.ViewModel.Teste;
using System.Runtime.CompilerServices;
using TorleRen.Core.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Void = Verion.Void;
using System.Threading.Tasks;
using System.Threading;
using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;

namespace TorleRen.View.MultiExibicoes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TesteDeRpmMaximoSecao : ContentPage,
        IPresenterHandleBase<TesteDeRpmMaximoSecaoViewModel>
    {
        public TesteDeRpmMaximoSecaoViewModel ViewModel { get; }

        public TesteDeRpmMaximoSecao(TesteDeRpmMaximoSecaoViewModel viewModel)
        {
            // Setting the binding context before InitializeComponent lets XAML bindings resolve
            // against the view model as they are created.
            BindingContext = ViewModel = viewModel;
            InitializeComponent();
        }

        string PresenterHandle.Title => base.Title;

        public void Dispose()
        {
        }

        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default)
        {
            // Hands back the unchanged input in an already completed task, so awaiting callers
            // continue immediately.
            return Task.FromResult(input);
        }
    }
}
