/*
 * Xamarin.Forms page that binds to a supplied view model and acts as a presenter handle whose run
 * step finishes at once, returning its input.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using TorleRen.Core;
using TorleRen.Core.ViewModel;
using TorleRen.Core.ViewModel.Teste;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Verion.Presentation.View;
using Void = Verion.Void;

namespace TorleRen.View.MultiExibicoes
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TesteDePesoSecao : ContentPage, IPresenterHandleBase<TesteDePesoSecaoViewModel>
	{
		public TesteDePesoSecao (TesteDePesoSecaoViewModel viewModel)
		{
			InitializeComponent ();
			// One instance serves both the XAML bindings and the ViewModel property.
			BindingContext = ViewModel = viewModel;
		}

        public TesteDePesoSecaoViewModel ViewModel { get; }

        /// <summary>
        /// Explicitly exposes the page's own Title.
        /// </summary>
        string PresenterHandle.Title => base.Title;

        public void Dispose()
        {
        }

        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Already-completed task echoing the input; context and cancellation token are
            // ignored.
            return Task.FromResult(input);
        }
    }
}
