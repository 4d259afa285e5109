/*
 * Drives screen navigation through the Aplicativo harness. Taps on shown texts open menus and
 * screens, and reflection opens the screen registered for a view model type named by a string.
 * Pop-ups are checked on PopupNavigation's stack and pages on MainPage's navigation stack. Closing
 * a screen must also complete the task of its run successfully, since that task is what AbrirAsync
 * returns. Each test starts from a new Aplicativo.
 */
using System;
using System.Linq;
using Plataforma;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using TorleRen.Core.ViewModel;
using TorleRen.View;
using TorleRen.View.PopUp;
using Xamarin.Forms;
using Xunit;

namespace TorleRen.Tests
{
    public class NavegacaoTests
    {
        /// <summary>
        /// Looks up the type by its simple name in TelaViewModelBase's assembly. Single throws when
        /// no type, or more than one, has that name, so a misspelt data row fails at once.
        /// </summary>
        private static Type ViewModel(string nome) => typeof(TelaViewModelBase).Assembly.GetTypes().Single(t => t.Name == nome);

        [Fact]
        public void ConfiguracoesOpensTheSystemMenuAtItsFrame()
        {
            var aplicativo = new Aplicativo();

            aplicativo.Tocar("Configurações");

            var menu = Assert.IsType<SistemaPopUp>(aplicativo.Topo);
            // The frame fills the 1280-wide row 0, 50 high, under the grid's top margin of 40:
            // the menu's corner sits at its centre.
            Assert.Equal(640, menu.Content.TranslationX);
            Assert.Equal(65, menu.Content.TranslationY);
        }

        [Fact]
        public void PopUpNearTheScreenEdgesOpensToTheOtherSide()
        {
            var aplicativo = new Aplicativo();
            aplicativo.Tocar("Configurações");
            var menu = (PopupPage)aplicativo.Topo;
            var referencia = new Frame();
            // Layout sets the bounds directly without a parent, so Posicionar sees X 1200, Y 760,
            // width 40 and height 20, with the centre at (1220, 770).
            referencia.Layout(new Rectangle(1200, 760, 40, 20));

            PosicionamentoPopUp.Posicionar(menu, referencia);

            // Traced: with the centre at (1220, 770), subtracting the menu's width and height puts
            // the menu's right and bottom edges on that centre. Near the right and bottom edges,
            // it therefore opens left and up.
            Assert.Equal(1220 - menu.Content.Width, menu.Content.TranslationX);
            Assert.Equal(770 - menu.Content.Height, menu.Content.TranslationY);
        }

        /// <summary>
        /// Each row gives the page type expected on top, followed by the taps that lead to it, in
        /// order. A tap written "label→text" picks the first tappable with that text after the
        /// label. Several rows need this, such as Produto 1, 2 and 3, because they share a
        /// Configurar button.
        /// </summary>
        [Theory]
        [InlineData("ConfiguracaoDeInstalacao", "Configurações", "Configuração")]
        [InlineData("ConfigurarSensorDeTrabalho", "Configurações", "Sensor de Trabalho")]
        [InlineData("ConfigurarVelocidadeDeTrabalho", "Configurações", "Velocidade de Trabalho")]
        [InlineData("InformacaoDoSistema", "Configurações", "Informação")]
        [InlineData("ConfigurarGuiaDeNavegacao", "Configurações", "Configuração", "Guia de Navegação.→Configurar")]
        [InlineData("ConfigurarCorteDeSecoes", "Configurações", "Configuração", "Corte de Seções→Configurar")]
        [InlineData("ProdutoPopUp", "Produtos")]
        [InlineData("AtuadorPopUp", "Atuador")]
        [InlineData("GpsPopUp", "GPS")]
        [InlineData("TesteDeCalibracaoSecao", "Atuador", "Teste de Calibração")]
        [InlineData("TesteDeRpmMaximoSecao", "Atuador", "Teste de RPM Máximo")]
        [InlineData("AvaliarCalibracaoSecao", "Atuador", "Avaliar Calibração")]
        [InlineData("TesteDePesoSecao", "Atuador", "Teste de Peso")]
        [InlineData("AtuadorAvancadoPopUp", "Atuador", "Configuração Avançada")]
        [InlineData("ConfiguracaoAvancadaDeControle", "Atuador", "Configuração Avançada", "Controle")]
        [InlineData("ConfiguracaoAvancadaDePulsos", "Atuador", "Configuração Avançada", "Pulsos")]
        [InlineData("ConfiguracaoAvancadaDeEndereco", "Atuador", "Configuração Avançada", "Endereço")]
        [InlineData("AvaliarCalibracaoProduto", "Produtos", "Avaliar Calibração")]
        [InlineData("ConfigurarTanqueProduto", "Produtos", "Configurar Tanque")]
        [InlineData("ProdutoAvancadoPopUp", "Produtos", "Configuração Avançada")]
        [InlineData("FaixaDeErro", "Produtos", "Configuração Avançada", "Faixa de Erro")]
        [InlineData("InerciaDoCorteDeSecao", "Produtos", "Configuração Avançada", "Inercia do Corte de Seção")]
        [InlineData("ConfigurarProduto", "Configurações", "Configuração", "Produto 1:→Configurar")]
        [InlineData("ConfigurarProduto", "Configurações", "Configuração", "Produto 2:→Configurar")]
        [InlineData("ConfigurarProduto", "Configurações", "Configuração", "Produto 3:→Configurar")]
        [InlineData("ConfiguracaoSensorDeAdubo", "Configurações", "Configuração", "Produto 1:→Configurar", "Sensor de Adubo.→Configurar")]
        public void MenuItemOpensItsScreenAndTheMenuCloses(string tela, params string[] toques)
        {
            var aplicativo = new Aplicativo();

            foreach (var toque in toques)
                aplicativo.Tocar(toque);

            Assert.Equal(tela, aplicativo.Topo.GetType().Name);
            // If a pop-up is on top, it must be the only one left on the stack. If a page is on
            // top, every menu pop-up opened on the way must have closed.
            Assert.Equal(aplicativo.Topo is PopupPage ? 1 : 0, PopupNavigation.Instance.PopupStack.Count);
        }

        [Theory]
        [InlineData("ConfiguracaoDeInstalacaoViewModel")]
        [InlineData("ConfigurarSensorDeTrabalhoViewModel")]
        [InlineData("ConfigurarVelocidadeDeTrabalhoViewModel")]
        [InlineData("InformacaoDoSistemaViewModel")]
        [InlineData("ConfigurarGuiaDeNavegacaoViewModel")]
        [InlineData("ConfigurarCorteDeSecoesViewModel")]
        [InlineData("TesteDeCalibracaoSecaoViewModel")]
        [InlineData("TesteDeRpmMaximoSecaoViewModel")]
        [InlineData("AvaliarCalibracaoSecaoViewModel")]
        [InlineData("TesteDePesoSecaoViewModel")]
        [InlineData("ConfiguracaoAvancadaDeControleViewModel")]
        [InlineData("ConfiguracaoAvancadaDePulsosViewModel")]
        [InlineData("ConfiguracaoAvancadaDeEnderecoViewModel")]
        [InlineData("AvaliarCalibracaoProdutoViewModel")]
        [InlineData("ConfigurarTanqueProdutoViewModel")]
        [InlineData("FaixaDeErroViewModel")]
        [InlineData("InerciaDoCorteDeSecaoViewModel")]
        [InlineData("ConfigurarProdutoViewModel")]
        [InlineData("ConfiguracaoSensorDeAduboViewModel")]
        public void VoltarClosesThePageAndShowsTheOneBeneath(string viewModel)
        {
            var aplicativo = new Aplicativo();
            // A page is opened first so the page under test has one beneath it. FecharAsync pops
            // only when the stack holds more than one page and the top page's BindingContext is
            // the view model.
            aplicativo.Abrir(ViewModel("ConfiguracaoDeInstalacaoViewModel"));
            var abaixo = aplicativo.Topo;
            // Not awaited: this is the screen's run, and it stays pending until the view model
            // ends it.
            var execucao = aplicativo.Abrir(ViewModel(viewModel));
            var pagina = aplicativo.Topo;

            // The first tappable on each of these pages must be the back frame, which the
            // StyleClass check confirms before the tap.
            var voltar = Tela.Tocaveis(pagina)[0];
            Assert.Contains("FrameVoltar", voltar.StyleClass);
            Tela.Tocar(voltar);

            // Exibir returns the page now shown. It must be the same instance that was beneath,
            // not a new page.
            Assert.Same(abaixo, aplicativo.Exibir());
            Assert.DoesNotContain(pagina, aplicativo.App.MainPage.Navigation.NavigationStack);
            // Closing must end the run with a result, not leave it pending, cancelled or faulted.
            Assert.True(execucao.IsCompletedSuccessfully);
        }

        [Theory]
        [InlineData("SistemaPopUpViewModel")]
        [InlineData("AtuadorPopUpViewModel")]
        [InlineData("AtuadorAvancadoPopUpViewModel")]
        [InlineData("GpsPopUpViewModel")]
        [InlineData("ProdutoPopUpViewModel")]
        [InlineData("ProdutoAvancadoPopUpViewModel")]
        public void PopUpClosesOnBackAndOnATapOutsideAndItsRunEnds(string viewModel)
        {
            var aplicativo = new Aplicativo();

            var execucao = aplicativo.Abrir(ViewModel(viewModel));
            // First the back action, then a tap outside. Each must return to Root and complete the
            // run, and the second opening shows the pop-up can open again after closing.
            Tela.Voltar(aplicativo.App);
            Assert.IsType<Root>(aplicativo.Exibir());
            Assert.True(execucao.IsCompletedSuccessfully);

            execucao = aplicativo.Abrir(ViewModel(viewModel));
            Assert.IsAssignableFrom<PopupPage>(aplicativo.Topo);
            Tela.TocarFora(aplicativo.App);
            Assert.IsType<Root>(aplicativo.Exibir());
            Assert.True(execucao.IsCompletedSuccessfully);
        }

        [Fact]
        public void SairEndsTheAppsRun()
        {
            var aplicativo = new Aplicativo();
            // The app's own run stays pending while the app is in use, and tapping Sair must
            // complete it with success.
            Assert.False(aplicativo.App.Execucao.IsCompleted);

            aplicativo.Tocar("Sair");

            Assert.True(aplicativo.App.Execucao.IsCompletedSuccessfully);
        }
    }
}
