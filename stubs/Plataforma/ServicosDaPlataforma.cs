// Stand-in for a phone's Xamarin.Forms platform: what Xamarin.Forms asks of a platform so that
// pages are created and laid out in a console process. No renderer draws anything: text is
// measured from its length and font size.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Plataforma
{
    internal class ServicosDaPlataforma : IPlatformServices
    {
        private readonly Queue<Func<bool>> timers = new Queue<Func<bool>>();

        public bool IsInvokeRequired => false;

        public string RuntimePlatform => "Console";

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        /// <summary>
        /// The action runs at once on the caller's thread, unlike a phone's platform, which posts
        /// it to the main thread's queue to run later.
        /// </summary>
        public void BeginInvokeOnMainThread(Action action) => action();

        public Ticker CreateTicker() => new TickerParado();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(input))).Replace("-", "");
        }

        public Color GetNamedColor(string name) => Color.Default;

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small:
                case NamedSize.Caption: return 12;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Title: return 28;
                case NamedSize.Header: return 24;
                case NamedSize.Subtitle: return 20;
                default: return 14;
            }
        }

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            string texto;
            double fonte;
            switch (view)
            {
                case Label label:
                    texto = label.FormattedText?.ToString() ?? label.Text;
                    fonte = label.FontSize;
                    break;
                case Entry entrada:
                    texto = string.IsNullOrEmpty(entrada.Text) ? entrada.Placeholder : entrada.Text;
                    fonte = entrada.FontSize;
                    break;
                default:
                    return new SizeRequest(new Size(40, 40));
            }
            var linhas = (texto ?? "").Split('\n');
            var largura = 0;
            foreach (var linha in linhas)
                largura = Math.Max(largura, linha.Length);
            return new SizeRequest(new Size(largura * fonte * 0.6, linhas.Length * fonte * 1.2));
        }

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) =>
            throw new NotSupportedException("Sem rede nesta plataforma: " + uri);

        public IIsolatedStorageFile GetUserStoreForApplication() =>
            throw new NotSupportedException("Sem armazenamento isolado nesta plataforma.");

        public void OpenUriAction(Uri uri) => throw new NotSupportedException("Sem navegador nesta plataforma: " + uri);

        public void QuitApplication() => throw new NotSupportedException();

        /// <summary>
        /// The interval is ignored: the callback runs only when ExecutarTimers is called. A phone's
        /// platform calls it after each interval on its own.
        /// </summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback) => timers.Enqueue(callback);

        /// <summary>Runs each queued timer once; one that asks to go on is queued again.</summary>
        public void ExecutarTimers()
        {
            for (var pendentes = timers.Count; pendentes > 0; pendentes--)
            {
                var timer = timers.Dequeue();
                if (timer())
                    timers.Enqueue(timer);
            }
        }

        private class TickerParado : Ticker
        {
            protected override void EnableTimer()
            {
            }

            protected override void DisableTimer()
            {
            }
        }
    }

    internal class RecursosDoSistema : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    internal class InformacaoDoDispositivo : DeviceInfo
    {
        public override Size PixelScreenSize => new Size(Tela.Largura, Tela.Altura);

        public override Size ScaledScreenSize => new Size(Tela.Largura, Tela.Altura);

        public override double ScalingFactor => 1;
    }
}
