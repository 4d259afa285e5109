/*
 * Xamarin.Forms page that receives its view model in the constructor and uses that one instance
 * both as the XAML binding context and as the read-only ViewModel property.
 */
using TorleRen.Core.ViewModel;
using TorleRen.Core.ViewModel.Avaliacao;
using Verion;
using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorleRen.View.Avaliacao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AvaliarCalibracaoProduto : ContentPage, IPresenterHandleBase<AvaliarCalibracaoProdutoViewModel>
    {
        public AvaliarCalibracaoProduto(AvaliarCalibracaoProdutoViewModel viewModel)
        {
            // The binding context is set before InitializeComponent, so bindings declared in the
            // XAML already have their source when the elements are built.
            BindingContext = ViewModel = viewModel;
            InitializeComponent();
        }

        public AvaliarCalibracaoProdutoViewModel ViewModel { get; }
    }
}
