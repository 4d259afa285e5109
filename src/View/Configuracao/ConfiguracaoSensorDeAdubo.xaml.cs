/*
 * Xamarin.Forms page that takes its view model from the constructor, makes it the binding source,
 * and serves as a presenter handle whose run step finishes at once without doing any work.
 */
using TorleRen.Core.ViewModel;
using TorleRen.Core.ViewModel.Configuracao;
using System;
using System.Threading;
using System.Threading.Tasks;
using Verion;
using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorleRen.View.Configuracao {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfiguracaoSensorDeAdubo : ContentPage, IPresenterHandleBase<ConfiguracaoSensorDeAduboViewModel>, PresenterHandle {

        public ConfiguracaoSensorDeAdubo(ConfiguracaoSensorDeAduboViewModel viewModel) {
            // Set before InitializeComponent so the XAML bindings find their source as the page is
            // built.
            BindingContext = ViewModel = viewModel;
            InitializeComponent();
        }

        public ConfiguracaoSensorDeAduboViewModel ViewModel { get; }

        /// <summary>
        /// The presenter sees the page's own Title.
        /// </summary>
        string PresenterHandle.Title => base.Title;

        public void Dispose() {
        }

        /// <summary>
        /// Returns an already completed task, ignoring input, context and cancellation.
        /// </summary>
        public Task<Verion.Void> RunAsync(Verion.Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default(CancellationToken)) {
            return Task.FromResult(default(Verion.Void));
        }

    }

}
