/*
 * Xamarin.Forms page that takes its view model through the constructor and exposes it, with its
 * page title, to the presenter handle interfaces.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using TorleRen.Core.ViewModel;
using TorleRen.Core.ViewModel.MultiExibicoes;
using Verion;
using Verion.Presentation.View.UseCase;
using VerionPresView = Verion.Presentation.View;

namespace TorleRen.View.MultiExibicoes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ViewMultiExibicoes : ContentPage, IPresenterHandleBase<ViewMultiExibicoesViewModel>
	{
        /// <summary>
        /// The explicit interface member returns the page's own Title.
        /// </summary>
        string VerionPresView.PresenterHandle.Title => base.Title;

		public ViewMultiExibicoes (ViewMultiExibicoesViewModel viewModel)
		{
            // The binding context is set before the XAML is loaded, so bindings are created
            // against the view model.
            BindingContext = ViewModel = viewModel;
            InitializeComponent ();
        }

        public ViewMultiExibicoesViewModel ViewModel { get; }
    }
}
