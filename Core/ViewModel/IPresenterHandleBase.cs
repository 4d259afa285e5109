using System;
using System.Threading;
using System.Threading.Tasks;
using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms;
using Void = Verion.Void;

namespace TorleRen.Core.ViewModel
{
    /// <summary>
    /// A page of the app: running it runs its view model, unless the page runs itself.
    /// </summary>
    public interface IPresenterHandleBase<T> : IPresenterHandle<T> where T : PresentationModelBase<Void, Void>
    {
        IPresenterHandle<T> CacheableHandle { get => this; set { } }

        Task<Void> LifecycleStep<Void, Void>.RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken)
            => ViewModel.RunAsync(input, context, cancellationToken);

        void IDisposable.Dispose()
        {
        }
    }

    /// <summary>A pop-up of the app, placed beside the frame it is anchored at.</summary>
    public interface IPresenterHandlePopUp<T> : IPresenterHandleBase<T> where T : PresentationModelBase<Void, Void>
    {
        void AtualizarPosicao(Frame ComponenteReferencia);
    }
}
