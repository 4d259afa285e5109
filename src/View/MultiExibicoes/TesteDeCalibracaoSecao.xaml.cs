/*
 * Presents a Xamarin.Forms page whose behaviour lives in the view model it receives, which also
 * serves as its binding context. Running the presenter hands straight through to that view model,
 * and the interface title reads the page's own Title.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using TorleRen.Core.ViewModel;
using TorleRen.Core.ViewModel.Teste;

using Void = Verion.Void;

namespace TorleRen.View.MultiExibicoes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TesteDeCalibracaoSecao : ContentPage, IPresenterHandleBase<TesteDeCalibracaoSecaoViewModel>
    {
        /// <summary>
        /// The view model is assigned before InitializeComponent, so XAML bindings resolve against
        /// it from the start.
        /// </summary>
        public TesteDeCalibracaoSecao(TesteDeCalibracaoSecaoViewModel viewModel)
        {
            BindingContext = ViewModel = viewModel;
            InitializeComponent();
        }

        public TesteDeCalibracaoSecaoViewModel ViewModel { get; }

        public void Dispose()
        {
            // Dispose always throws NotSupportedException; this page cannot be disposed.
            throw new NotSupportedException();
        }

        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default)
        {
            // Input, context and cancellation token pass through unchanged; completion and faults
            // come from the view model's task.
            return ViewModel.RunAsync(input, context, cancellationToken);
        }

        #region Override

        /// <summary>
        /// Explicit implementation exposes the page's Title to callers holding the interface.
        /// </summary>
        string PresenterHandle.Title => base.Title;

        #endregion
    }
}
