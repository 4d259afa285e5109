/*
 * Base view models for the screens. Each one gets the shared navigation, builds its commands from
 * Abrir, and closes itself with FecharAsync. Pages add a back command. Pop-ups add a back-press
 * command and override Abrir, so that a menu item closes its pop-up first.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using Verion.Presentation.View.UseCase;
using Verion.UseCase.NavegacaoTelas;
using Xamarin.Forms;
using Void = Verion.Void;

namespace TorleRen.Core.ViewModel
{
    /// <summary>A screen's view model: it opens other screens and closes its own through the navigation.</summary>
    public abstract class TelaViewModelBase : PresentationModelBase<Void, Void>
    {
        protected TelaViewModelBase(INavegacaoTelas navegacao)
        {
            Navegacao = navegacao;
        }

        protected INavegacaoTelas Navegacao { get; }

        /// <summary>Closes this screen, then ends its run.</summary>
        protected async Task FecharAsync()
        {
            // The navigation's close is awaited first, so Concluir runs only after it returns. If
            // it throws, the exception leaves the method and the run is not completed.
            await Navegacao.FecharAsync(this);
            Concluir(default);
        }

        protected virtual ICommand Abrir<TViewModel>()
        {
            // The type argument is only passed on: which screen appears is decided by the factory
            // App registered for that type.
            return new Command(async () => await Navegacao.AbrirAsync<TViewModel>());
        }
    }

    public abstract class PaginaViewModelBase : TelaViewModelBase
    {
        protected PaginaViewModelBase(INavegacaoTelas navegacao) : base(navegacao)
        {
            BtnVoltar = new Command(async () => await FecharAsync());
        }

        public ICommand BtnVoltar { get; }
    }

    public abstract class PopUpViewModelBase : TelaViewModelBase
    {
        protected PopUpViewModelBase(INavegacaoTelas navegacao) : base(navegacao)
        {
            BtnBackPress = new Command(async () => await FecharAsync());
        }

        public ICommand BtnBackPress { get; }

        /// <summary>A menu item closes its pop-up before its screen opens.</summary>
        protected override ICommand Abrir<TViewModel>()
        {
            return new Command(async () =>
            {
                // FecharAsync also calls Concluir, so the pop-up's run is completed before the
                // next screen is requested.
                await FecharAsync();
                await Navegacao.AbrirAsync<TViewModel>();
            });
        }
    }
}
