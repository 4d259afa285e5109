// Stand-in for the Rg.Plugins.Popup plug-in (not served by NuGet): a page shown above the
// navigation stack, written from what the app's pop-ups call. No renderer draws it here.
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        public Animations.ScaleAnimation Animation { get; set; }

        // Not consumed: whoever pressed back closes the pop-up if it is still open.
        protected override bool OnBackButtonPressed() => false;

        protected virtual bool OnBackgroundClicked() => true;

        /// <summary>A tap outside the content; true when the pop-up should close.</summary>
        public bool SendBackgroundClick() => OnBackgroundClicked();
    }
}
