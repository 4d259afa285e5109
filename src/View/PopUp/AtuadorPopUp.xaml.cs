/*
 * Shows a popup page bound to its view model and positions it relative to a reference frame each
 * time its size is allocated. Hardware back presses and background taps both run the view model's
 * back command before default handling. Running the page hands the input, context and cancellation
 * straight to the view model, which produces the result.
 */
using TorleRen.Core.ViewModel;
using TorleRen.Core.ViewModel.PopUp;
using Rg.Plugins.Popup.Pages;
using System;
using Verion.Presentation.View;
using Verion.Presentation.View.Layout.XamarinForms;
using Void = Verion.Void;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorleRen.View.PopUp
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AtuadorPopUp : PopupPage, IPresenterHandlePopUp<AtuadorPopUpViewModel>
    {
        private Frame ComponenteReferencia;
        public AtuadorPopUpViewModel ViewModel { get; }

        string PresenterHandle.Title => base.Title;

        public AtuadorPopUp(AtuadorPopUpViewModel viewModel)
        {
            BindingContext = ViewModel = viewModel;
            // Starts with an empty frame so positioning has a non-null reference before
            // AtualizarPosicao supplies a real one.
            ComponenteReferencia = new Frame();

            InitializeComponent();
        }

        /// <summary>
        /// Only stores the frame; positioning happens on the next size allocation, not here.
        /// </summary>
        public void AtualizarPosicao(Frame ComponenteReferencia)
        {
            this.ComponenteReferencia = ComponenteReferencia;
        }

        protected override bool OnBackButtonPressed()
        {
            // The command runs first, then the base result decides whether the press is consumed.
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
            // Called after base handling so positioning follows the newly allocated width and
            // height.
            PosicionamentoPopUp.Posicionar(this, ComponenteReferencia);
        }

        public void Dispose()
        {
        }

        public System.Threading.Tasks.Task<Void> RunAsync(Void input, PresentationExecutionContext context, System.Threading.CancellationToken cancellationToken = default)
        {
            return ViewModel.RunAsync(input, context, cancellationToken);
        }
    }
}
