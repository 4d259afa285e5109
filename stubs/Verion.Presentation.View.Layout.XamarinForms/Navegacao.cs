// Stand-in for the maker's presentation framework (not served): screen navigation. View models ask
// for the screen of a view model type; the app registers which page that is.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Verion.Presentation.View;
using Verion.UseCase.NavegacaoTelas;
using Xamarin.Forms;

namespace Verion.UseCase.NavegacaoTelas
{
    public interface INavegacaoTelas
    {
        /// <summary>Opens the screen of the view model type and completes when its run does.</summary>
        Task AbrirAsync<TViewModel>();

        /// <summary>Closes the open screen whose view model this is.</summary>
        Task FecharAsync(object viewModel);
    }
}

namespace Verion.Presentation.View.XamarinForms.Navigation
{
    public class NavegacaoXamarinForms : INavegacaoTelas
    {
        private readonly Dictionary<Type, Func<Page>> telas = new Dictionary<Type, Func<Page>>();

        public void Registrar<TViewModel>(Func<Page> criarTela)
        {
            telas.Add(typeof(TViewModel), criarTela);
        }

        public async Task AbrirAsync<TViewModel>()
        {
            if (!telas.TryGetValue(typeof(TViewModel), out var criarTela))
                throw new InvalidOperationException("Nenhuma tela registrada para " + typeof(TViewModel).Name);

            var tela = criarTela();
            if (tela is PopupPage popUp)
                await PopupNavigation.Instance.PushAsync(popUp);
            else
                await Application.Current.MainPage.Navigation.PushAsync(tela);

            // The screen stays open when its run completes: only its view model closes it.
            await ((LifecycleStep<Void, Void>)tela).RunAsync(default, new PresentationExecutionContext());
        }

        public Task FecharAsync(object viewModel)
        {
            var popUp = PopupNavigation.Instance.PopupStack.FirstOrDefault(p => p.BindingContext == viewModel);
            if (popUp != null)
                return PopupNavigation.Instance.RemovePageAsync(popUp);

            var navegacao = Application.Current.MainPage.Navigation;
            if (navegacao.NavigationStack.Count > 1 && navegacao.NavigationStack.Last().BindingContext == viewModel)
                return navegacao.PopAsync();
            return Task.CompletedTask;
        }
    }
}
