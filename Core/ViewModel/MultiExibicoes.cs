/*
 * A page whose view model holds only the inherited back command.
 */
using Verion.UseCase.NavegacaoTelas;

namespace TorleRen.Core.ViewModel.MultiExibicoes
{
    public class ViewMultiExibicoesViewModel : PaginaViewModelBase
    {
        public ViewMultiExibicoesViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }
}
