/*
 * Exposes the page's title to the presenter contract and holds a presenter handle for its view
 * model.
 */
using System;
using TorleRen.Core.ViewModel;
using TorleRen.Core.ViewModel.Avaliacao;
using Verion;
using Verion.Presentation.View;
using Verion.Presentation.View.Layout.XamarinForms;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Void = Verion.Void;

namespace TorleRen.View.Avaliacao
{ 
    public partial class AvaliarCalibracaoProduto : ContentPage, IPresenterHandleBase<AvaliarCalibracaoProdutoViewModel>
    {
        /// <summary>
        /// Explicit, so only reachable through PresenterHandle; it forwards ContentPage's own
        /// title.
        /// </summary>
        string PresenterHandle.Title => base.Title;

        /// <summary>
        /// Uses the same view model type as the page's IPresenterHandleBase contract.
        /// </summary>
        private IPresenterHandle<AvaliarCalibracaoProdutoViewModel> CacheableHandle;
    }
}
