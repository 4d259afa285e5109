/*
 * A popup page that forwards presentation work to its view model. Both the back button and a
 * background tap run the view model's back command before the default popup handling. Each size
 * allocation passes the page and a reference Frame to PosicionamentoPopUp.Posicionar. The
 * reference frame starts empty and can be replaced through AtualizarPosicao.
 */
using System.Threading.Tasks;
using TorleRen.Core.ViewModel.PopUp;
using Rg.Plugins.Popup.Pages;
using Verion;
using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorleRen.View.PopUp
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AtuadorAvancadoPopUp : PopupPage, Core.ViewModel.IPresenterHandlePopUp<AtuadorAvancadoPopUpViewModel>
    {
        public AtuadorAvancadoPopUpViewModel ViewModel { get; }
        private Frame ComponenteReferencia;

        public AtuadorAvancadoPopUp(AtuadorAvancadoPopUpViewModel viewModel)
        {
            // The binding context is set before InitializeComponent so that XAML bindings resolve
            // against the view model as the page loads.
            BindingContext = ViewModel = viewModel;
            // A placeholder frame means OnSizeAllocated has a reference even if AtualizarPosicao
            // is never called.
            ComponenteReferencia = new Frame();
            InitializeComponent();
        }

        public void AtualizarPosicao(Frame ComponenteReferencia)
        {
            // This only stores the frame, so the popup is positioned against it at the next size
            // allocation.
            this.ComponenteReferencia = ComponenteReferencia;
        }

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
            // This runs after the base call so that the page's new size is already applied when it
            // is positioned.
            PosicionamentoPopUp.Posicionar(this, ComponenteReferencia);
        }

        public void Dispose()
        {
        }

        public Task<Void> RunAsync(
            Void input,
            PresentationExecutionContext context,
            System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
        {
            return ViewModel.RunAsync(input, context, cancellationToken);
        }

        string PresenterHandle.Title => Title;
    }
}
