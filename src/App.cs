/*
 * Builds the application. It merges the colour and style dictionaries, creates one navigation, and
 * registers a factory for each view model type so that Navegacao.AbrirAsync can turn a type into a
 * screen. The six pop-ups are created once, and their factories return those same instances. Each
 * page factory builds a new view model and page whenever it is called. The root screen receives
 * the pop-ups directly and becomes the NavigationPage's first page. Its run is started last and
 * kept as Execucao.
 */
using System.Threading.Tasks;
using TorleRen.Core.ViewModel;
using TorleRen.Core.ViewModel.Avaliacao;
using TorleRen.Core.ViewModel.Configuracao;
using TorleRen.Core.ViewModel.Informacao;
using TorleRen.Core.ViewModel.MultiExibicoes;
using TorleRen.Core.ViewModel.PopUp;
using TorleRen.Core.ViewModel.Teste;
using TorleRen.EstilosDaAplicacao;
using TorleRen.View;
using TorleRen.View.Avaliacao;
using TorleRen.View.Configuracao;
using TorleRen.View.Informacao;
using TorleRen.View.MultiExibicoes;
using TorleRen.View.PopUp;
using Verion.Presentation.View;
using Verion.Presentation.View.XamarinForms.Navigation;
using Xamarin.Forms;
using Void = Verion.Void;

namespace TorleRen
{
    /// <summary>
    /// The application a phone's platform project creates: the styles, the registry of view model
    /// to screen, and the main screen with its pop-ups.
    /// </summary>
    public class App : Application
    {
        public App()
        {
            // The colours first: the styles read them as static resources while they load.
            Resources.MergedDictionaries.Add(new Cores());
            Resources.MergedDictionaries.Add(new EstilosDoRoot());
            // Root's title label takes its font from the pop-ups' styles.
            Resources.MergedDictionaries.Add(new EstiloDePopUp());

            // A single navigation instance is shared. Every view model below gets it, and App
            // exposes it as Navegacao, so commands and outside callers use the same registry.
            var navegacao = Navegacao = new NavegacaoXamarinForms();
            // The pop-ups are built here rather than inside their factories because Root takes
            // these same instances too.
            var sistemaPopUp = new SistemaPopUp(new SistemaPopUpViewModel(navegacao));
            var atuadorAvancadoPopUp = new AtuadorAvancadoPopUp(new AtuadorAvancadoPopUpViewModel(navegacao));
            var atuadorPopUp = new AtuadorPopUp(new AtuadorPopUpViewModel(navegacao));
            var gpsPopUp = new GpsPopUp(new GpsPopUpViewModel(navegacao));
            var produtoAvancadoPopUp = new ProdutoAvancadoPopUp(new ProdutoAvancadoPopUpViewModel(navegacao));
            var produtoPopUp = new ProdutoPopUp(new ProdutoPopUpViewModel(navegacao));

            // Each factory returns its captured instance, so every opening of a pop-up type shows
            // the same page and view model, with whatever state they kept.
            navegacao.Registrar<SistemaPopUpViewModel>(() => sistemaPopUp);
            navegacao.Registrar<AtuadorAvancadoPopUpViewModel>(() => atuadorAvancadoPopUp);
            navegacao.Registrar<AtuadorPopUpViewModel>(() => atuadorPopUp);
            navegacao.Registrar<GpsPopUpViewModel>(() => gpsPopUp);
            navegacao.Registrar<ProdutoAvancadoPopUpViewModel>(() => produtoAvancadoPopUp);
            navegacao.Registrar<ProdutoPopUpViewModel>(() => produtoPopUp);

            // Page factories build both the view model and the page on each call, so two calls for
            // one type give two separate pages, each with its own view model.
            navegacao.Registrar<ConfiguracaoDeInstalacaoViewModel>(() => new ConfiguracaoDeInstalacao(new ConfiguracaoDeInstalacaoViewModel(navegacao)));
            navegacao.Registrar<ConfiguracaoSensorDeAduboViewModel>(() => new ConfiguracaoSensorDeAdubo(new ConfiguracaoSensorDeAduboViewModel(navegacao)));
            navegacao.Registrar<ConfigurarTanqueProdutoViewModel>(() => new ConfigurarTanqueProduto(new ConfigurarTanqueProdutoViewModel(navegacao)));
            navegacao.Registrar<ConfiguracaoAvancadaDeEnderecoViewModel>(() => new ConfiguracaoAvancadaDeEndereco(new ConfiguracaoAvancadaDeEnderecoViewModel(navegacao)));
            navegacao.Registrar<ConfigurarProdutoViewModel>(() => new ConfigurarProduto(new ConfigurarProdutoViewModel(navegacao)));
            navegacao.Registrar<FaixaDeErroViewModel>(() => new FaixaDeErro(new FaixaDeErroViewModel(navegacao)));
            navegacao.Registrar<ConfiguracaoAvancadaDeControleViewModel>(() => new ConfiguracaoAvancadaDeControle(new ConfiguracaoAvancadaDeControleViewModel(navegacao)));
            navegacao.Registrar<ConfigurarCorteDeSecoesViewModel>(() => new ConfigurarCorteDeSecoes(new ConfigurarCorteDeSecoesViewModel(navegacao)));
            navegacao.Registrar<ConfigurarGuiaDeNavegacaoViewModel>(() => new ConfigurarGuiaDeNavegacao(new ConfigurarGuiaDeNavegacaoViewModel(navegacao)));
            navegacao.Registrar<ConfigurarSensorDeTrabalhoViewModel>(() => new ConfigurarSensorDeTrabalho(new ConfigurarSensorDeTrabalhoViewModel(navegacao)));
            navegacao.Registrar<ConfigurarBicosProdutoViewModel>(() => new ConfigurarBicosProduto(new ConfigurarBicosProdutoViewModel(navegacao)));
            navegacao.Registrar<InerciaDoCorteDeSecaoViewModel>(() => new InerciaDoCorteDeSecao(new InerciaDoCorteDeSecaoViewModel(navegacao)));
            navegacao.Registrar<ConfigurarVelocidadeDeTrabalhoViewModel>(() => new ConfigurarVelocidadeDeTrabalho(new ConfigurarVelocidadeDeTrabalhoViewModel(navegacao)));
            navegacao.Registrar<ConfiguracaoAvancadaDePulsosViewModel>(() => new ConfiguracaoAvancadaDePulsos(new ConfiguracaoAvancadaDePulsosViewModel(navegacao)));
            navegacao.Registrar<TesteDeCalibracaoSecaoViewModel>(() => new TesteDeCalibracaoSecao(new TesteDeCalibracaoSecaoViewModel(navegacao)));
            navegacao.Registrar<TesteDePesoSecaoViewModel>(() => new TesteDePesoSecao(new TesteDePesoSecaoViewModel(navegacao)));
            navegacao.Registrar<TesteDeRpmMaximoSecaoViewModel>(() => new TesteDeRpmMaximoSecao(new TesteDeRpmMaximoSecaoViewModel(navegacao)));
            navegacao.Registrar<ViewMultiExibicoesViewModel>(() => new ViewMultiExibicoes(new ViewMultiExibicoesViewModel(navegacao)));
            navegacao.Registrar<InformacaoDoSistemaViewModel>(() => new InformacaoDoSistema(new InformacaoDoSistemaViewModel(navegacao)));
            navegacao.Registrar<AvaliarCalibracaoProdutoViewModel>(() => new AvaliarCalibracaoProduto(new AvaliarCalibracaoProdutoViewModel(navegacao)));
            navegacao.Registrar<AvaliarCalibracaoSecaoViewModel>(() => new AvaliarCalibracaoSecao(new AvaliarCalibracaoSecaoViewModel(navegacao)));

            // Root gets the six pop-up instances beside its view model, whose commands still open
            // them by type through the navigation.
            var root = new Root(new RootViewModel(navegacao),
                sistemaPopUp, atuadorAvancadoPopUp, atuadorPopUp, gpsPopUp, produtoAvancadoPopUp, produtoPopUp);
            // MainPage is set before the run starts, so Root is already the application's page
            // when its run begins.
            MainPage = new NavigationPage(root);
            // The run is started only after every factory is registered and MainPage is set. The
            // cast reaches RunAsync through the LifecycleStep interface. The constructor does not
            // await the task; it is kept in Execucao instead.
            Execucao = ((LifecycleStep<Void, Void>)root).RunAsync(default, new PresentationExecutionContext());
        }

        /// <summary>The app's run: the main screen's, which "Sair" ends.</summary>
        public Task Execucao { get; }

        /// <summary>Opens the screen registered for a view model type.</summary>
        public NavegacaoXamarinForms Navegacao { get; }
    }
}
