/*
 * Xamarin.Forms page that binds its compiled XAML to a view model it is given and exposes that
 * instance as its ViewModel.
 */
using TorleRen.Core.ViewModel;
using TorleRen.Core.ViewModel.Avaliacao;
using Verion;
using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorleRen.View.Avaliacao
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AvaliarCalibracaoSecao : ContentPage, IPresenterHandleBase<AvaliarCalibracaoSecaoViewModel>
	{
		public AvaliarCalibracaoSecao (AvaliarCalibracaoSecaoViewModel viewModel)
		{
			// The same instance serves as binding context and ViewModel, and is assigned before
			// the XAML tree is built.
			this.BindingContext = this.ViewModel = viewModel;
            InitializeComponent();
        }

        /// <summary>
        /// Get-only, so it is set only in the constructor.
        /// </summary>
        public AvaliarCalibracaoSecaoViewModel ViewModel { get; }
    }
}
