using System.Threading;
using System.Threading.Tasks;
using Verion;
using TorleRen.Core.ViewModel;
using TorleRen.Core.ViewModel.PopUp;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;

namespace TorleRen.View.PopUp
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProdutoPopUp : Rg.Plugins.Popup.Pages.PopupPage, IPresenterHandlePopUp<ProdutoPopUpViewModel>
    {
        private Frame ComponenteReferencia;
        public ProdutoPopUp(ProdutoPopUpViewModel viewModel)
        {
            // The view model is assigned before InitializeComponent so the compiled XAML bindings
            // resolve against it from the start.
            BindingContext = ViewModel = viewModel;
            // A placeholder frame means Posicionar has a non-null reference even if
            // AtualizarPosicao is never called.
            ComponenteReferencia = new Frame();
            InitializeComponent();
        }

        public ProdutoPopUpViewModel ViewModel { get; }
        /// <summary>
        /// Only stores the frame and does not trigger layout, so the new reference is used at the
        /// next OnSizeAllocated.
        /// </summary>
        public void AtualizarPosicao(Frame ComponenteReferencia)
        {
            this.ComponenteReferencia = ComponenteReferencia;
        }
        protected override bool OnBackButtonPressed()
        {
            // The hardware back button and a background tap both run the same view model command,
            // then return whatever the base page decides.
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
            // Positioning runs after base layout on every size allocation, using whichever
            // reference frame is current.
            PosicionamentoPopUp.Posicionar(this, ComponenteReferencia);
        }

        #region IDisposable Support
        public void Dispose()
        {
        }

        #endregion
        string PresenterHandle.Title => base.Title;

        /// <summary>
        /// Running the presenter is delegated entirely to the view model, with the same input,
        /// context and cancellation token.
        /// </summary>
        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default)
        {
            return ViewModel.RunAsync(input, context, cancellationToken);
        }
    }
}
