/*
 * Xamarin.Forms page that binds the view model it is given and hands every RunAsync call straight
 * to that view model, so the page itself only displays.
 */
using TorleRen.Core.ViewModel;
using TorleRen.Core.ViewModel.Configuracao;
using Verion;
using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorleRen.View.Configuracao
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class ConfigurarVelocidadeDeTrabalho : ContentPage,
    IPresenterHandleBase<ConfigurarVelocidadeDeTrabalhoViewModel>
  {
    public ConfigurarVelocidadeDeTrabalho(ConfigurarVelocidadeDeTrabalhoViewModel viewModel)
    {
      // Assigned before InitializeComponent so the XAML bindings find their context as the markup
      // loads.
      BindingContext = ViewModel = viewModel;
      this.InitializeComponent();
    }

    public ConfigurarVelocidadeDeTrabalhoViewModel ViewModel { get; }

    /// <summary>
    /// The handle reports the page's own Title.
    /// </summary>
    string PresenterHandle.Title => base.Title;

    public void Dispose()
    {
    }

    public System.Threading.Tasks.Task<Void> RunAsync(Void input, PresentationExecutionContext context,
      System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
    {
      // The cancellation token and context pass through unchanged.
      return this.ViewModel.RunAsync(input, context, cancellationToken);
    }
  }
}
