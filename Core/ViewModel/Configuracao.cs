/*
 * View models for the configuration pages, all built on PaginaViewModelBase, so each has a back
 * command that closes that page through the shared navigation. Two of them hold more.
 * ConfiguracaoDeInstalacaoViewModel exposes commands that open the navigation-guide, section-cut
 * and product pages. ConfigurarProdutoViewModel exposes one that opens
 * ConfiguracaoSensorDeAduboViewModel's page. Those commands come from the base's Abrir, which asks
 * the navigation to open the screen registered for the given view model type. The remaining
 * classes only pass the navigation on to the base.
 */
using System.Windows.Input;
using Verion.UseCase.NavegacaoTelas;

namespace TorleRen.Core.ViewModel.Configuracao
{
    public class ConfiguracaoDeInstalacaoViewModel : PaginaViewModelBase
    {
        public ConfiguracaoDeInstalacaoViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
            // Each command is built once here. Tapping it awaits Navegacao.AbrirAsync for the
            // named type, and this page is not closed first, because the page base keeps
            // TelaViewModelBase's Abrir; only the pop-up base overrides it.
            BtnConfigurarGuiaDeNavegacao = Abrir<ConfigurarGuiaDeNavegacaoViewModel>();
            BtnConfigurarCorteDeSecao = Abrir<ConfigurarCorteDeSecoesViewModel>();
            BtnConfigurarProduto = Abrir<ConfigurarProdutoViewModel>();
        }

        /// <summary>
        /// These are read-only and set once in the constructor, so a view bound to them keeps the
        /// same command for the page's whole life.
        /// </summary>
        public ICommand BtnConfigurarGuiaDeNavegacao { get; }
        public ICommand BtnConfigurarCorteDeSecao { get; }
        public ICommand BtnConfigurarProduto { get; }
    }

    public class ConfiguracaoSensorDeAduboViewModel : PaginaViewModelBase
    {
        public ConfiguracaoSensorDeAduboViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }

    public class ConfigurarTanqueProdutoViewModel : PaginaViewModelBase
    {
        public ConfigurarTanqueProdutoViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }

    public class ConfiguracaoAvancadaDeEnderecoViewModel : PaginaViewModelBase
    {
        public ConfiguracaoAvancadaDeEnderecoViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }

    public class ConfigurarProdutoViewModel : PaginaViewModelBase
    {
        public ConfigurarProdutoViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
            // This opens the sensor page over this product page, which is itself opened from
            // ConfiguracaoDeInstalacaoViewModel. The sensor page's back command calls
            // Navegacao.FecharAsync on that page alone.
            BtnConfiguracaoSensorDeAdubo = Abrir<ConfiguracaoSensorDeAduboViewModel>();
        }

        public ICommand BtnConfiguracaoSensorDeAdubo { get; }
    }

    public class FaixaDeErroViewModel : PaginaViewModelBase
    {
        public FaixaDeErroViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }

    public class ConfiguracaoAvancadaDeControleViewModel : PaginaViewModelBase
    {
        public ConfiguracaoAvancadaDeControleViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }

    public class ConfigurarCorteDeSecoesViewModel : PaginaViewModelBase
    {
        public ConfigurarCorteDeSecoesViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }

    public class ConfigurarGuiaDeNavegacaoViewModel : PaginaViewModelBase
    {
        public ConfigurarGuiaDeNavegacaoViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }

    public class ConfigurarSensorDeTrabalhoViewModel : PaginaViewModelBase
    {
        public ConfigurarSensorDeTrabalhoViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }

    public class ConfigurarBicosProdutoViewModel : PaginaViewModelBase
    {
        public ConfigurarBicosProdutoViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }

    public class InerciaDoCorteDeSecaoViewModel : PaginaViewModelBase
    {
        public InerciaDoCorteDeSecaoViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }

    public class ConfigurarVelocidadeDeTrabalhoViewModel : PaginaViewModelBase
    {
        public ConfigurarVelocidadeDeTrabalhoViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }

    public class ConfiguracaoAvancadaDePulsosViewModel : PaginaViewModelBase
    {
        public ConfiguracaoAvancadaDePulsosViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
        }
    }
}
