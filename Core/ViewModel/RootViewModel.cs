/*
 * Main screen view model: four commands open the top-level pop-up menus through the navigation,
 * and BtnSair completes the run that App keeps as Execucao.
 */
using System.Windows.Input;
using TorleRen.Core.ViewModel.PopUp;
using Verion.UseCase.NavegacaoTelas;
using Xamarin.Forms;

namespace TorleRen.Core.ViewModel
{
    /// <summary>The main screen: its run is the app's, and "Sair" ends it.</summary>
    public class RootViewModel : TelaViewModelBase
    {
        public RootViewModel(INavegacaoTelas navegacao) : base(navegacao)
        {
            BtnSistemaPopUp = Abrir<SistemaPopUpViewModel>();
            BtnProdutoPopUp = Abrir<ProdutoPopUpViewModel>();
            BtnAtuadorPopUp = Abrir<AtuadorPopUpViewModel>();
            BtnGpsPopUp = Abrir<GpsPopUpViewModel>();
            // This calls Concluir alone, with no Navegacao.FecharAsync, so the root screen is not
            // closed through the navigation while its run ends.
            BtnSair = new Command(() => Concluir(default));
        }

        public ICommand BtnSistemaPopUp { get; }
        public ICommand BtnProdutoPopUp { get; }
        public ICommand BtnAtuadorPopUp { get; }
        public ICommand BtnGpsPopUp { get; }

        public ICommand BtnSair { get; }
    }
}
