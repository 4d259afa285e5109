/*
 * Shows a popup page bound to the given view model. Back-button presses and background taps both
 * run the view model's BtnBackPress command before the popup's default handling. Each layout pass
 * passes the page and a reference frame to PosicionamentoPopUp.Posicionar. RunAsync forwards to
 * the view model.
 */
using TorleRen.Core.ViewModel.PopUp;
using System.Threading;
using System.Threading.Tasks;
using Verion;
using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorleRen.View.PopUp
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProdutoAvancadoPopUp : Rg.Plugins.Popup.Pages.PopupPage, TorleRen.Core.ViewModel.IPresenterHandlePopUp<ProdutoAvancadoPopUpViewModel>
    {
        #region Propriedades

        public ProdutoAvancadoPopUpViewModel ViewModel { get; }

        Frame ComponenteReferencia;

        #endregion

        #region Construtor

        public ProdutoAvancadoPopUp(ProdutoAvancadoPopUpViewModel viewModel)
        {
            BindingContext = ViewModel = viewModel;
            // Starts with a blank Frame, so layout has a non-null reference until AtualizarPosicao
            // supplies the real one.
            ComponenteReferencia = new Frame();
            InitializeComponent();
        }

        #endregion

        #region métodos

        /// <summary>
        /// The new frame is only used at the next OnSizeAllocated, because nothing here requests a
        /// new layout.
        /// </summary>
        public void AtualizarPosicao(Frame ComponenteReferencia)
        {
            this.ComponenteReferencia = ComponenteReferencia;
        }

        protected override bool OnBackButtonPressed()
        {
            // The command runs first, and the base class then supplies the return value.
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
            PosicionamentoPopUp.Posicionar(this, ComponenteReferencia);
        }

        public void Dispose()
        {
        }

        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default)
        {
            return ViewModel.RunAsync(input, context, cancellationToken);
        }

        /// <summary>
        /// Explicit interface member that exposes the page's own Title through PresenterHandle.
        /// </summary>
        string PresenterHandle.Title => base.Title;

        #endregion
    }
}
