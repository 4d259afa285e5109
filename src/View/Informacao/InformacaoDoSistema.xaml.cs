/*
 * Xamarin.Forms page that takes its view model in the constructor, makes it the binding source,
 * and passes the presenter's run call straight to it.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;

using TorleRen.Core.ViewModel.Informacao;
using View = Xamarin.Forms.View;
using Void = Verion.Void;
using TorleRen.Core.ViewModel;

namespace TorleRen.View.Informacao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InformacaoDoSistema : ContentPage, IPresenterHandleBase<InformacaoDoSistemaViewModel>
    {

        public InformacaoDoSistema (InformacaoDoSistemaViewModel viewModel)
		{
            // The binding context is set before InitializeComponent, so the XAML bindings resolve
            // against the view model as soon as they are created.
            BindingContext = ViewModel = viewModel;
            InitializeComponent();
		}

        public InformacaoDoSistemaViewModel ViewModel { get; }

        public void Dispose()
        {
        }

        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Returns the view model's task unchanged, so its result, cancellation and errors
            // reach the caller directly.
            return ViewModel.RunAsync(input, context, cancellationToken);
        }
    }

}
