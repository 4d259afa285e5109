/*
 * View models for the app's pop-up menus, built on PopUpViewModelBase, whose Abrir first closes
 * the pop-up and then opens the chosen screen. RootViewModel opens four of these menus.
 * AtuadorPopUpViewModel and ProdutoPopUpViewModel each also open an advanced menu, so one pop-up
 * is closed before the next is requested and they do not pile up. GpsPopUpViewModel offers only
 * the base's back-press command, which closes it.
 */
using System.Windows.Input;
using TorleRen.Core.ViewModel.Avaliacao;
using TorleRen.Core.ViewModel.Configuracao;
using TorleRen.Core.ViewModel.Informacao;
using TorleRen.Core.ViewModel.Teste;
using Verion.UseCase.NavegacaoTelas;

namespace TorleRen.Core.ViewModel.PopUp
{
    public class SistemaPopUpViewModel : PopUpViewModelBase
    {
        public SistemaPopUpViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
            // Each of these four commands awaits the closing of this menu before it awaits the
            // opening, so the menu's run is already complete when the chosen screen is requested.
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
            BtnTesteDeCalibracaoSecao = Abrir<TesteDeCalibracaoSecaoViewModel>();
            BtnTesteDeRpmMaximoSecao = Abrir<TesteDeRpmMaximoSecaoViewModel>();
            BtnAvaliarCalibracaoSecao = Abrir<AvaliarCalibracaoSecaoViewModel>();
            BtnTesteDePesoSecao = Abrir<TesteDePesoSecaoViewModel>();
            // The advanced menu goes through the same override: this pop-up is closed first, then
            // the pop-up registered for AtuadorAvancadoPopUpViewModel is opened.
            BtnAtuadorAvancadoPopUp = Abrir<AtuadorAvancadoPopUpViewModel>();
        }

        public ICommand BtnTesteDeCalibracaoSecao { get; }
        public ICommand BtnTesteDeRpmMaximoSecao { get; }
        public ICommand BtnAvaliarCalibracaoSecao { get; }
        public ICommand BtnTesteDePesoSecao { get; }
        public ICommand BtnAtuadorAvancadoPopUp { get; }
    }

    public class AtuadorAvancadoPopUpViewModel : PopUpViewModelBase
    {
        public AtuadorAvancadoPopUpViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
            BtnConfiguracaoAvancadaDeControle = Abrir<ConfiguracaoAvancadaDeControleViewModel>();
            BtnConfiguracaoAvancadaDePulsos = Abrir<ConfiguracaoAvancadaDePulsosViewModel>();
            BtnConfiguracaoAvancadaDeEndereco = Abrir<ConfiguracaoAvancadaDeEnderecoViewModel>();
        }

        public ICommand BtnConfiguracaoAvancadaDeControle { get; }
        public ICommand BtnConfiguracaoAvancadaDePulsos { get; }
        public ICommand BtnConfiguracaoAvancadaDeEndereco { get; }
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
            BtnAvaliarCalibracaoProduto = Abrir<AvaliarCalibracaoProdutoViewModel>();
            BtnConfigurarTanqueProduto = Abrir<ConfigurarTanqueProdutoViewModel>();
            // This follows the same pattern as the actuator menu: ProdutoAvancadoPopUpViewModel's
            // pop-up is requested only after this menu has been closed.
            BtnProdutoAvancadoPopUp = Abrir<ProdutoAvancadoPopUpViewModel>();
        }

        public ICommand BtnAvaliarCalibracaoProduto { get; }
        public ICommand BtnConfigurarTanqueProduto { get; }
        public ICommand BtnProdutoAvancadoPopUp { get; }
    }

    public class ProdutoAvancadoPopUpViewModel : PopUpViewModelBase
    {
        public ProdutoAvancadoPopUpViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
            // Both targets are pages, so once they open no menu remains. Their back command then
            // closes only the page.
            BtnFaixaDeErro = Abrir<FaixaDeErroViewModel>();
            BtnInerciaDoCorteDeSecao = Abrir<InerciaDoCorteDeSecaoViewModel>();
        }

        public ICommand BtnFaixaDeErro { get; }
        public ICommand BtnInerciaDoCorteDeSecao { get; }
    }
}
