// Stand-in for the maker's presentation framework (not served): the presenter contract that the
// app's pages and view models implement, written from their callers.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Verion
{
    /// <summary>The empty input and result of a screen that takes and gives nothing.</summary>
    public struct Void
    {
    }
}

namespace Verion.Presentation.View
{
    public interface PresenterHandle
    {
        string Title { get; }
    }

    public interface LifecycleStep<TIn, TOut>
    {
        Task<TOut> RunAsync(TIn input, PresentationExecutionContext context, CancellationToken cancellationToken = default);
    }

    public interface Presenter<TIn, TOut> : LifecycleStep<TIn, TOut>
    {
    }

    public interface IPresenterHandle<T> : PresenterHandle, IDisposable, Presenter<Void, Void>, LifecycleStep<Void, Void>
    {
        T ViewModel { get; }
    }

    /// <summary>What a run is given besides its input.</summary>
    public class PresentationExecutionContext
    {
    }
}

namespace Verion.Presentation.View.UseCase
{
    using Verion.Presentation.View;

    /// <summary>
    /// Base of the view models: a run is the screen's use case and completes when the view model
    /// ends it, or when its cancellation token is cancelled.
    /// </summary>
    public abstract class PresentationModelBase<TIn, TOut>
    {
        private TaskCompletionSource<TOut> execucao;

        public virtual Task<TOut> RunAsync(TIn input, PresentationExecutionContext context, CancellationToken cancellationToken = default)
        {
            var atual = new TaskCompletionSource<TOut>();
            execucao = atual;
            cancellationToken.Register(() => atual.TrySetCanceled(cancellationToken));
            return atual.Task;
        }

        /// <summary>Ends the current run with its result; does nothing when none is running.</summary>
        protected void Concluir(TOut resultado)
        {
            execucao?.TrySetResult(resultado);
        }
    }
}
