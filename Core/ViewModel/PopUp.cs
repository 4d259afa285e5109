using System.Windows.Input;
using TorleRen.Core.ViewModel.Configuracao;
using TorleRen.Core.ViewModel.Informacao;
using Verion.UseCase.NavegacaoTelas;

namespace TorleRen.Core.ViewModel.PopUp
{
    public class SistemaPopUpViewModel : PopUpViewModelBase
    {
        public SistemaPopUpViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
            BtnConfiguracaoDeInstalacao = Abrir<ConfiguracaoDeInstalacaoViewModel>();
            BtnConfigurarSensorDeTrabalho = Abrir<ConfigurarSensorDeTrabalhoViewModel>();
            BtnConfigurarVelocidadeDeTrabalho = Abrir<ConfigurarVelocidadeDeTrabalhoViewModel>();
            BtnInformacaoDoSistema = Abrir<InformacaoDoSistemaViewModel>();
        }

        public ICommand BtnConfiguracaoDeInstalacao { get; }
        public ICommand BtnConfigurarSensorDeTrabalho { get; }
        public ICommand BtnConfigurarVelocidadeDeTrabalho { get; }
        public ICommand BtnInformacaoDoSistema { get; }
    }

    public class AtuadorPopUpViewModel : PopUpViewModelBase
    {
        public AtuadorPopUpViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }

    public class AtuadorAvancadoPopUpViewModel : PopUpViewModelBase
    {
        public AtuadorAvancadoPopUpViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }

    public class GpsPopUpViewModel : PopUpViewModelBase
    {
        public GpsPopUpViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }

    public class ProdutoPopUpViewModel : PopUpViewModelBase
    {
        public ProdutoPopUpViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }

    public class ProdutoAvancadoPopUpViewModel : PopUpViewModelBase
    {
        public ProdutoAvancadoPopUpViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }
}
