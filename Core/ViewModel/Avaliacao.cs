/*
 * Two evaluation pages whose view models add nothing to the page base, so each offers only its
 * back command, which closes it through the navigation.
 */
using Verion.UseCase.NavegacaoTelas;

namespace TorleRen.Core.ViewModel.Avaliacao
{
    public class AvaliarCalibracaoProdutoViewModel : PaginaViewModelBase
    {
        public AvaliarCalibracaoProdutoViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }

    public class AvaliarCalibracaoSecaoViewModel : PaginaViewModelBase
    {
        public AvaliarCalibracaoSecaoViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }
}
