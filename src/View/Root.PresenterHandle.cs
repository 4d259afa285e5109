/*
 * Exposes the Root page's own Title as the presenter handle's Title for its RootViewModel handle.
 */
using System.Runtime.CompilerServices;
using TorleRen.Core.ViewModel;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;
using Verion;

namespace TorleRen.View
{
    public partial class Root : ContentPage, IPresenterHandleBase<RootViewModel>
    {
        string PresenterHandle.Title => Title;
    }
}
