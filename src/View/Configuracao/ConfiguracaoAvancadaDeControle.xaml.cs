/*
 * Xamarin.Forms page bound to a ConfiguracaoAvancadaDeControleViewModel that also acts as that
 * view model's presenter handle; the presenter members finish at once and hold no work or
 * resources.
 */
using TorleRen.Core.ViewModel;
using TorleRen.Core.ViewModel.Configuracao;
using System;
using System.Threading;
using System.Threading.Tasks;
using Verion;
using Verion.Presentation.View;
using Verion.Presentation.View.Layout.XamarinForms;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Void = Verion.Void;

namespace TorleRen.View.Configuracao {

    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class ConfiguracaoAvancadaDeControle : ContentPage, IPresenterHandleBase<ConfiguracaoAvancadaDeControleViewModel> {
        public ConfiguracaoAvancadaDeControle (ConfiguracaoAvancadaDeControleViewModel viewModel) {
            // The same instance serves as both the XAML binding context and the exposed ViewModel.
            this.BindingContext = ViewModel = viewModel;

            InitializeComponent ();
        }

        public ConfiguracaoAvancadaDeControleViewModel ViewModel { get; }

        /// <summary>
        /// Explicit interface member that reports the page's own Title.
        /// </summary>
        string PresenterHandle.Title => base.Title;

        /// <summary>
        /// Returns an already completed task; input, context and token are unused.
        /// </summary>
        public Task<Void> RunAsync (Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default (CancellationToken)) {
            return Task.FromResult (default (Void));
        }

        /// <summary>
        /// Nothing to release.
        /// </summary>
        public void Dispose () {
        }
    }
}
