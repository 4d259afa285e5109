// Stand-in for the Rg.Plugins.Popup plug-in: the stack of open pop-ups above the application's pages.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Services
{
    public class PopupNavigation
    {
        private readonly List<PopupPage> pilha = new List<PopupPage>();

        public static PopupNavigation Instance { get; } = new PopupNavigation();

        public IReadOnlyList<PopupPage> PopupStack => pilha;

        /// <summary>
        /// The animate argument is ignored and the returned task is already complete, unlike the
        /// plug-in, which animates the page in when animate is true.
        /// </summary>
        public Task PushAsync(PopupPage page, bool animate = true)
        {
            if (pilha.Contains(page))
                throw new InvalidOperationException("O pop-up já está aberto.");
            // Parented to the application so that its dynamic resources resolve as on a phone.
            page.Parent = Application.Current;
            pilha.Add(page);
            page.SendAppearing();
            return Task.CompletedTask;
        }

        public Task PopAsync(bool animate = true)
        {
            if (pilha.Count == 0)
                throw new InvalidOperationException("Nenhum pop-up aberto.");
            return RemovePageAsync(pilha[pilha.Count - 1], animate);
        }

        public Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            if (!pilha.Remove(page))
                throw new InvalidOperationException("O pop-up não está aberto.");
            page.SendDisappearing();
            page.Parent = null;
            return Task.CompletedTask;
        }
    }
}
