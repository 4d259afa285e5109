// Stand-in for a phone's Xamarin.Forms platform: starts it, lays the top screen out at a tablet's
// size and delivers the user's taps and back presses, as a phone's renderers would.
using System.Collections.Generic;
using System.Linq;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Plataforma
{
    public static class Tela
    {
        public const double Largura = 1280;
        public const double Altura = 800;

        private static ServicosDaPlataforma servicos;

        /// <summary>Starts the platform; call it before the application is created.</summary>
        public static void Iniciar()
        {
            Device.PlatformServices = servicos = new ServicosDaPlataforma();
            Device.Info = new InformacaoDoDispositivo();
            DependencyService.Register<ISystemResourcesProvider, RecursosDoSistema>();
            while (PopupNavigation.Instance.PopupStack.Count > 0)
                PopupNavigation.Instance.PopAsync();
        }

        /// <summary>The screen on top: the last pop-up opened, else the page on top of the navigation.</summary>
        public static Page Topo(Application app)
        {
            return PopupNavigation.Instance.PopupStack.LastOrDefault() ?? (app.MainPage as NavigationPage)?.CurrentPage ?? app.MainPage;
        }

        /// <summary>Runs what waits on a timer, then lays the top screen out on the whole screen.</summary>
        public static Page Exibir(Application app)
        {
            servicos.ExecutarTimers();
            var tela = Topo(app);
            // No renderer marks the elements as shown, and without that layout leaves them unsized.
            tela.IsPlatformEnabled = true;
            foreach (var elemento in tela.Descendants().OfType<VisualElement>())
                elemento.IsPlatformEnabled = true;
            tela.Layout(new Rectangle(0, 0, Largura, Altura));
            return tela;
        }

        /// <summary>The visible elements that answer a tap, in the order they are drawn.</summary>
        public static List<View> Tocaveis(Page tela)
        {
            var tocaveis = new List<View>();
            Percorrer(tela, 0, tocaveis, new List<(int, string)>());
            return tocaveis;
        }

        /// <summary>The texts of the visible labels, each with the number of the tappable element holding it (0 for none).</summary>
        public static List<(int Toque, string Texto)> Textos(Page tela)
        {
            var textos = new List<(int, string)>();
            Percorrer(tela, 0, new List<View>(), textos);
            return textos;
        }

        private static void Percorrer(Element elemento, int toque, List<View> tocaveis, List<(int, string)> textos)
        {
            if (elemento is VisualElement visual && !visual.IsVisible)
                return;
            if (elemento is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
            {
                tocaveis.Add(view);
                toque = tocaveis.Count;
            }
            if (elemento is Label label)
                textos.Add((toque, label.FormattedText?.ToString() ?? label.Text));
            foreach (var filho in ((IElementController)elemento).LogicalChildren)
                Percorrer(filho, toque, tocaveis, textos);
        }

        public static void Tocar(View elemento)
        {
            foreach (var toque in elemento.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
                toque.SendTapped(elemento);
        }

        /// <summary>The back button: a pop-up that does not keep it closes; a page goes back in the navigation.</summary>
        public static void Voltar(Application app)
        {
            if (Topo(app) is PopupPage popUp)
            {
                if (!popUp.SendBackButtonPressed())
                    Fechar(popUp);
            }
            else
                app.MainPage.SendBackButtonPressed();
        }

        /// <summary>A tap outside the pop-up on top.</summary>
        public static void TocarFora(Application app)
        {
            if (Topo(app) is PopupPage popUp && popUp.SendBackgroundClick())
                Fechar(popUp);
        }

        private static void Fechar(PopupPage popUp)
        {
            if (PopupNavigation.Instance.PopupStack.Contains(popUp))
                PopupNavigation.Instance.RemovePageAsync(popUp);
        }
    }
}
