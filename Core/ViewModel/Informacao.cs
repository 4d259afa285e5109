/*
 * System information page: its view model holds only the page base's back command.
 */
using Verion.UseCase.NavegacaoTelas;

namespace TorleRen.Core.ViewModel.Informacao
{
    public class InformacaoDoSistemaViewModel : PaginaViewModelBase
    {
        public InformacaoDoSistemaViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }
}
