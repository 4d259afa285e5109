/*
 * A Xamarin.Forms page that shows a ConfigurarTanqueProdutoViewModel and acts as the presenter for
 * it; running it finishes at once and returns its input.
 */
using TorleRen.Core.ViewModel;
using TorleRen.Core.ViewModel.Configuracao;
using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorleRen.View.Configuracao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigurarTanqueProduto : ContentPage, IPresenterHandleBase<ConfigurarTanqueProdutoViewModel>
    {
        public ConfigurarTanqueProduto (ConfigurarTanqueProdutoViewModel viewModel)
		{
            // The view model is assigned before InitializeComponent, so XAML bindings find it as
            // soon as they are created.
            BindingContext = ViewModel = viewModel;
            InitializeComponent();
            
        }

        public ConfigurarTanqueProdutoViewModel ViewModel { get; }

        /// <summary>
        /// Reports the page's own Title as the presenter title.
        /// </summary>
        string PresenterHandle.Title => base.Title;

        public void Dispose()
        {
        }

        /// <summary>
        /// Returns an already completed task carrying the same input.
        /// </summary>
        public Task<Verion.Void> RunAsync(Verion.Void input, PresentationExecutionContext context, System.Threading.CancellationToken cancellationToken = default)
        {
            return Task.FromResult(input);
        }
    }
}
