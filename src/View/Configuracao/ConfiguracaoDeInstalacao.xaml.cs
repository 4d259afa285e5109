/*
 * A Xamarin.Forms page whose XAML binds to the view model passed to its constructor, and whose run
 * call is handed straight to that view model.
 */
using TorleRen.Core.ViewModel.Configuracao;
using System.Threading.Tasks;
using System.Threading;
using Xamarin.Forms.Xaml;
using Verion;

namespace TorleRen.View.Configuracao
{

	[XamlCompilation(XamlCompilationOptions.Compile)]
    
    public partial class ConfiguracaoDeInstalacao : TorleRen.Core.ViewModel.IPresenterHandleBase<ConfiguracaoDeInstalacaoViewModel>{

        public ConfiguracaoDeInstalacao (ConfiguracaoDeInstalacaoViewModel viewModel)
		{
            // Set before InitializeComponent so bindings built from the XAML resolve against this
            // view model from the start.
            BindingContext = ViewModel = viewModel;
            
            InitializeComponent ();
		}

        public ConfiguracaoDeInstalacaoViewModel ViewModel { get; }

        public void Dispose()
        {
        }

        public Task<Void> RunAsync(Void input, Verion.Presentation.View.PresentationExecutionContext context, CancellationToken cancellationToken = default)
        {
            // Returns the view model's own task, so its result, faults and cancellation reach the
            // caller unchanged.
            return ViewModel.RunAsync(input, context, cancellationToken);
        }
    }
}
