/*
 * Xamarin.Forms page that binds to a view model passed in from outside and hands the presenter's
 * run call straight to it.
 */
using System;
using TorleRen.Core.ViewModel;
using TorleRen.Core.ViewModel.Configuracao;
using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;
using Void = Verion.Void;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorleRen.View.Configuracao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigurarSensorDeTrabalho : ContentPage, IPresenterHandleBase<ConfigurarSensorDeTrabalhoViewModel>
    {
        public ConfigurarSensorDeTrabalho(ConfigurarSensorDeTrabalhoViewModel viewModel)
        {
            // Binding before InitializeComponent lets the XAML bindings resolve against the view
            // model as the controls are built.
            BindingContext = ViewModel = viewModel;
            InitializeComponent();
        }
        public ConfigurarSensorDeTrabalhoViewModel ViewModel { get; }
        public void Dispose()
        {
        }
        /// <summary>
        /// Returns the view model's own task, so the page's run completes when the view model's
        /// does.
        /// </summary>
        public System.Threading.Tasks.Task<Void> RunAsync(Void input, PresentationExecutionContext context, System.Threading.CancellationToken cancellationToken = default) =>
            ViewModel.RunAsync(input, context, cancellationToken);
        /// <summary>
        /// Exposes the page's title through the PresenterHandle interface.
        /// </summary>
        string PresenterHandle.Title => base.Title;
    }
}
