/*
 * Shows a popup page bound to its view model and keeps its content placed next to a reference
 * frame. Back-button presses and background taps both run the view model's BtnBackPress command
 * before the base popup handling. The reference frame comes from AtualizarPosicao, and placement
 * is recomputed on each size allocation. RunAsync forwards to the view model.
 */
using System.Threading.Tasks;
using TorleRen.Core.ViewModel;
using TorleRen.Core.ViewModel.PopUp;
using TorleRen.Traducao;
using TorleRen.View.PopUp;
using Rg.Plugins.Popup.Pages;
using Verion;
using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorleRen.View.PopUp
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class GpsPopUp : PopupPage, IPresenterHandlePopUp<GpsPopUpViewModel>
	{
		public GpsPopUpViewModel ViewModel { get; }

		private Frame ComponenteReferencia;

		public GpsPopUp(GpsPopUpViewModel viewModel)
		{

			BindingContext = ViewModel = viewModel;
			// Gives OnSizeAllocated a non-null, unparented reference before AtualizarPosicao is
			// called.
			ComponenteReferencia = new Frame();
			InitializeComponent();
		}

		public void AtualizarPosicao(Frame ComponenteReferencia)
		{
			// Only stores the frame; the popup moves at the next OnSizeAllocated.
			this.ComponenteReferencia = ComponenteReferencia;
		}

		string PresenterHandle.Title => Title;

		protected override bool OnBackButtonPressed()
		{
			ViewModel.BtnBackPress.Execute(null);
			return base.OnBackButtonPressed();
		}

		protected override bool OnBackgroundClicked()
		{
			ViewModel.BtnBackPress.Execute(null);
			return base.OnBackgroundClicked();
		}

		protected override void OnSizeAllocated(double width, double height)
		{
			base.OnSizeAllocated(width, height);
			// Runs after the base call so page and content sizes are already allocated.
			PosicionamentoPopUp.Posicionar(this, ComponenteReferencia);
		}

		public void Dispose()
		{
		}

		#region Interfaces implementation
		public Task<Void> RunAsync(Void input, PresentationExecutionContext context, System.Threading.CancellationToken cancellationToken = default)
		{
			return ViewModel.RunAsync(input, context, cancellationToken);
		}
		#endregion
	}
}
