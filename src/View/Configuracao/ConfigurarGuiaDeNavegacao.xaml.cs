/*
 * Xamarin.Forms page that acts as the presenter for configuring the navigation guide: it takes its
 * view model as both binding context and logic holder, and hands each presenter run straight to
 * that view model.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using TorleRen.Core.ViewModel;
using TorleRen.Core.ViewModel.Configuracao;
using Verion;
using Verion.Presentation.View;
using Verion.Presentation.View.Layout.XamarinForms;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Void = Verion.Void;

namespace TorleRen.View.Configuracao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigurarGuiaDeNavegacao : ContentPage, IPresenterHandleBase<ConfigurarGuiaDeNavegacaoViewModel>, PresenterHandle, IDisposable, Presenter<Void, Void>, LifecycleStep<Void, Void>
    {
        public ConfigurarGuiaDeNavegacao(ConfigurarGuiaDeNavegacaoViewModel viewModel)
        {
            // The binding context is set before InitializeComponent, so bindings built while the
            // XAML loads already see the view model.
            BindingContext = ViewModel = viewModel;
            InitializeComponent();
        }

        public ConfigurarGuiaDeNavegacaoViewModel ViewModel { get; }

        #region IPresenterHandleBase

        #region PresenterHandle

        /// <summary>
        /// Reuses the page's own Title as the presenter title.
        /// </summary>
        string PresenterHandle.Title => base.Title;

        #endregion

        #region IDisposable Support

        public void Dispose()
        {
        }

        #endregion

        /// <summary>
        /// The result, errors and cancellation all come from the view model's RunAsync.
        /// </summary>
        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default) => ViewModel.RunAsync(input, context, cancellationToken);

        #endregion
    }
}
