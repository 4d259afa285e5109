/*
 * Three section test pages, opened from AtuadorPopUpViewModel. Their view models add nothing to
 * the page base, so each offers only its back command.
 */
using Verion.UseCase.NavegacaoTelas;

namespace TorleRen.Core.ViewModel.Teste
{
    public class TesteDeCalibracaoSecaoViewModel : PaginaViewModelBase
    {
        public TesteDeCalibracaoSecaoViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }

    public class TesteDePesoSecaoViewModel : PaginaViewModelBase
    {
        public TesteDePesoSecaoViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }

    public class TesteDeRpmMaximoSecaoViewModel : PaginaViewModelBase
    {
        public TesteDeRpmMaximoSecaoViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }
}
