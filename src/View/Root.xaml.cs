/*
 * A page that binds itself to an injected RootViewModel, builds its XAML, then passes its
 * frmConfiguracaoSistema element to each of six pop-ups through AtualizarPosicao.
 */
using TorleRen.Core.ViewModel;
using TorleRen.View.PopUp;
using Verion;
using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;
using Verion.Presentation.View.XamarinForms.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorleRen.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Root : ContentPage, IPresenterHandleBase<RootViewModel>
    {
        public RootViewModel ViewModel { get; }

        public Root(
            RootViewModel viewModel,
            SistemaPopUp sistemaPopUp,
            AtuadorAvancadoPopUp atuadorAvancadoPopUp,
            AtuadorPopUp atuadorPopUp,
            GpsPopUp gpsPopUp,
            ProdutoAvancadoPopUp produtoAvancadoPopUp,
            ProdutoPopUp produtoPopUp)
        {
            // The view model is set as BindingContext before the XAML is built, so bindings in the
            // markup resolve against it when the elements are created.
            BindingContext = ViewModel = viewModel;

            InitializeComponent();

            // This must follow InitializeComponent, because frmConfiguracaoSistema is assigned
            // there and would be null before it.
            sistemaPopUp.AtualizarPosicao(frmConfiguracaoSistema);
            atuadorAvancadoPopUp.AtualizarPosicao(frmConfiguracaoSistema);
            atuadorPopUp.AtualizarPosicao(frmConfiguracaoSistema);
            gpsPopUp.AtualizarPosicao(frmConfiguracaoSistema);
            produtoAvancadoPopUp.AtualizarPosicao(frmConfiguracaoSistema);
            produtoPopUp.AtualizarPosicao(frmConfiguracaoSistema);
        }
    }
}
