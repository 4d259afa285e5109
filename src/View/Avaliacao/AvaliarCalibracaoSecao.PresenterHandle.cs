/*
 * Xamarin.Forms page half that exposes its title through the presenter handle interface and builds
 * its XAML-declared content on construction.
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
    public partial class AvaliarCalibracaoSecao : ContentPage, IPresenterHandleBase<AvaliarCalibracaoSecaoViewModel>
    {
        /// <summary>
        /// Read-only and explicit, so the page title is reachable here only through a
        /// PresenterHandle reference.
        /// </summary>
        string PresenterHandle.Title { get => base.Title; }

        public AvaliarCalibracaoSecao()
        {
            // Named XAML elements are unset until this runs.
            InitializeComponent();
        }
    }
}
