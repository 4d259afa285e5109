using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Plataforma;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorleRen.Tests
{
    /// <summary>The app as the example runs it: the platform stand-in, App, and the screen on top.</summary>
    internal class Aplicativo
    {
        public Aplicativo()
        {
            // As on the example's main thread: xunit's own context would wait for every screen's run.
            SynchronizationContext.SetSynchronizationContext(null);
            Tela.Iniciar();
            App = new App();
            Exibir();
        }

        public App App { get; }

        public Page Topo => Tela.Topo(App);

        public Page Exibir() => Tela.Exibir(App);

        /// <summary>Opens the screen registered for a view model type; the task is its run.</summary>
        public Task Abrir(Type viewModel)
        {
            var abrir = App.Navegacao.GetType().GetMethod("AbrirAsync").MakeGenericMethod(viewModel);
            var execucao = (Task)abrir.Invoke(App.Navegacao, null);
            Exibir();
            return execucao;
        }

        /// <summary>
        /// Taps the tappable element that shows this text; "label→text" taps the first one with
        /// that text after the label.
        /// </summary>
        public void Tocar(string texto)
        {
            var tela = Exibir();
            var textos = Tela.Textos(tela);
            var partes = texto.Split('→');
            texto = partes.Last();
            var inicio = partes.Length > 1 ? textos.FindIndex(t => t.Texto == partes[0]) : 0;
            var toque = textos.Skip(inicio).FirstOrDefault(t => t.Toque > 0 && t.Texto == texto).Toque;
            Assert.True(toque > 0, $"Nenhum elemento tocável com \"{texto}\" em {tela.GetType().Name}");
            Tela.Tocar(Tela.Tocaveis(tela)[toque - 1]);
            Exibir();
        }
    }
}
