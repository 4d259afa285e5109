/*
 * Checks that every screen of the app opens and is shown whole. Screens are found by reflection as
 * each non-abstract TelaViewModelBase type other than RootViewModel, and each is opened through
 * the navigation registry. Every visible element of the page must then be sized, have a definition
 * for each style class it names, carry text if it is a label, and resolve an image from the app's
 * resources if it is an image.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Plataforma;
using TorleRen.Core.ViewModel;
using TorleRen.View;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace TorleRen.Tests
{
    public class TelasTests
    {
        /// <summary>
        /// RootViewModel is left out. Its page, Root, is the start screen and is checked by
        /// AppStartsOnRootWithItsTitleAndFooter.
        /// </summary>
        public static IEnumerable<object[]> ViewModelsDasTelas() =>
            typeof(TelaViewModelBase).Assembly.GetTypes()
                .Where(t => !t.IsAbstract && typeof(TelaViewModelBase).IsAssignableFrom(t) && t != typeof(RootViewModel))
                .Select(t => new object[] { t.Name });

        private static Type ViewModel(string nome) => typeof(TelaViewModelBase).Assembly.GetTypes().Single(t => t.Name == nome);

        [Fact]
        public void AppStartsOnRootWithItsTitleAndFooter()
        {
            var aplicativo = new Aplicativo();

            var root = Assert.IsType<Root>(aplicativo.Topo);
            Assert.Equal("TorleRen", root.Title);
            var textos = Tela.Textos(root).Select(t => t.Texto).ToList();
            Assert.Contains("Operação", textos);
            Assert.Contains("Navegação", textos);
            Assert.Contains("Sair", textos);
            AssertExibidaPorInteiro(root);
        }

        [Theory]
        [MemberData(nameof(ViewModelsDasTelas))]
        public void EveryScreenOpensFromTheRegistryWithItsStylesTextsAndImages(string viewModel)
        {
            var aplicativo = new Aplicativo();

            var execucao = aplicativo.Abrir(ViewModel(viewModel));

            // The test checks for a fault, not for completion, because the run stays pending while
            // the screen is open. A missing registration or a failure while opening faults the
            // task, and the message then shows the exception.
            Assert.False(execucao.IsFaulted, execucao.Exception?.ToString());
            var tela = aplicativo.Topo;
            // The page on top must be bound to a view model of exactly the requested type.
            Assert.Equal(viewModel, tela.BindingContext.GetType().Name);
            AssertExibidaPorInteiro(tela);
        }

        private static void AssertExibidaPorInteiro(Page tela)
        {
            foreach (var elemento in tela.Descendants().OfType<VisualElement>().Where(Visivel))
            {
                var nome = $"{tela.GetType().Name}: {elemento.GetType().Name}";
                // Xamarin.Forms keeps Width and Height at -1 until an element is laid out, so a
                // negative value means layout never reached it.
                Assert.True(elemento.Width >= 0 && elemento.Height >= 0, $"{nome} não foi dimensionado");
                foreach (var classe in elemento.StyleClass ?? new List<string>())
                    Assert.True(TemEstilo(elemento, classe), $"{nome} usa o estilo {classe}, que não existe");
                // Formatted text counts as text, so a label with FormattedText set passes even
                // when Text is empty.
                if (elemento is Label label)
                    Assert.False(string.IsNullOrEmpty(label.FormattedText?.ToString() ?? label.Text), $"{nome} sem texto");
                if (elemento is Image imagem)
                    AssertImagemDoApp(nome, imagem.Source);
            }
        }

        private static bool Visivel(VisualElement elemento)
        {
            // An element counts as hidden if it, or any ancestor, has IsVisible false.
            for (Element atual = elemento; atual != null; atual = atual.Parent)
                if (atual is VisualElement visual && !visual.IsVisible)
                    return false;
            return true;
        }

        private static bool TemEstilo(Element elemento, string classe)
        {
            // Xamarin.Forms stores a style that has a Class under this prefixed key. The search
            // looks in the resources of the element, then its ancestors, and finally the
            // application.
            var chave = "Xamarin.Forms.StyleClass." + classe;
            for (var atual = elemento; atual != null; atual = atual.Parent)
                if (atual is VisualElement visual && visual.Resources.TryGetValue(chave, out _))
                    return true;
            return Application.Current.Resources.TryGetValue(chave, out _);
        }

        private static void AssertImagemDoApp(string nome, ImageSource fonte)
        {
            switch (fonte)
            {
                case StreamImageSource recurso:
                    // A stream source must actually open: .Result blocks until the stream is
                    // returned.
                    Assert.NotNull(recurso.Stream(CancellationToken.None).Result);
                    break;
                case FileImageSource arquivo:
                    // A file source passes only if its file name is an embedded resource of App's
                    // assembly, so an image taken from a platform file fails here.
                    Assert.Contains(arquivo.File, typeof(App).Assembly.GetManifestResourceNames());
                    break;
                default:
                    Assert.Fail($"{nome} sem imagem");
                    break;
            }
        }
    }
}
