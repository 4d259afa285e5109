/*
 * Shows a popup page that hands its work to its view model: the view model is the binding context,
 * and back-button presses, background taps and RunAsync all go to it. A reference Frame is passed
 * to PosicionamentoPopUp each time the page is sized, so a frame set through AtualizarPosicao
 * takes effect on the next size allocation.
 */
using TorleRen.Core.ViewModel.PopUp;
using Rg.Plugins.Popup.Services;
using Verion;
using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorleRen.View.PopUp
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SistemaPopUp : Rg.Plugins.Popup.Pages.PopupPage, TorleRen.Core.ViewModel.IPresenterHandlePopUp<SistemaPopUpViewModel>
    {
        public SistemaPopUpViewModel ViewModel { get; }

        private Frame ComponenteReferencia;

        public SistemaPopUp(SistemaPopUpViewModel viewModel)
        {
            BindingContext = ViewModel = viewModel;
            // Starts with an empty Frame so positioning has a reference before AtualizarPosicao
            // supplies one.
            ComponenteReferencia = new Frame();
            InitializeComponent();
        }

        public void AtualizarPosicao(Frame ComponenteReferencia)
        {
            this.ComponenteReferencia = ComponenteReferencia;
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Runs after the base layout, so the popup is repositioned on every size change.
            PosicionamentoPopUp.Posicionar(this, ComponenteReferencia);
        }
        
        public void Dispose()
        {
        }

        protected override bool OnBackButtonPressed()
        {
            // Runs the view model's back command before the default dismissal handling; a
            // background tap does the same.
            ViewModel.BtnBackPress.Execute(null);

            return base.OnBackButtonPressed();
        }

        protected override bool OnBackgroundClicked()
        {
            ViewModel.BtnBackPress.Execute(null);

            return base.OnBackgroundClicked();
        }

        public System.Threading.Tasks.Task<Void> RunAsync(Void input, PresentationExecutionContext context, System.Threading.CancellationToken cancellationToken = default)
        {
            // Passes input, context and cancellation token to the view model unchanged.
            return ViewModel.RunAsync(input, context, cancellationToken);
        }

        /// <summary>
        /// Uses the page's own Title as the presenter title.
        /// </summary>
        string PresenterHandle.Title => base.Title;

    }
}
