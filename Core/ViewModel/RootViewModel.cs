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
            BtnConfiguracaoSistema = Abrir<SistemaPopUpViewModel>();
            BtnSair = new Command(() => Concluir(default));
        }

        public ICommand BtnConfiguracaoSistema { get; }

        public ICommand BtnSair { get; }
    }
}
