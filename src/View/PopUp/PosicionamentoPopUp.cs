/*
 * Moves a popup's content so its top-left corner sits at the centre of a reference frame. It sums
 * the X/Y offsets of the frame and its ancestors up to the first ContentPage. It then shifts the
 * content left or up by its own size when it would cross within 10 units of the page's right or
 * bottom edge.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace TorleRen.View.PopUp
{
    public static class PosicionamentoPopUp
    {
        public static void Posicionar(PopupPage content, Frame componenteReferencia)
        {
            // Resets first so repeated calls do not accumulate offsets.
            content.Content.TranslationX = 0;
            content.Content.TranslationY = 0;

            if (componenteReferencia != null)
            {
                Element pai = componenteReferencia;
                do
                {
                    if (pai is VisualElement elemento)
                    {
                        content.Content.TranslationX += elemento.X;
                        content.Content.TranslationY += elemento.Y;
                    }
                    // The ContentPage's own X/Y has already been added before the loop stops.
                    if (pai is ContentPage)
                    {
                        break;
                    }
                    pai = pai.Parent;
                } while (pai != null);

                // Example: a 80x40 frame at (20,30) inside a layout at (0,100) gives (20,130),
                // then (60,150).
                content.Content.TranslationX += componenteReferencia.Width / 2;
                content.Content.TranslationY += componenteReferencia.Height / 2;

                //Tentativa precária de restringir o posicionamento do popUp de acordo com a borda da tela.
                if (content.Content.TranslationY + content.Content.Height > content.Height - 10)
                    content.Content.TranslationY -= content.Content.Height;
                // Example: page width 400, content width 150, X 300: 450 > 390, so X becomes 150.
                if (content.Content.TranslationX + content.Content.Width > content.Width - 10)
                    content.Content.TranslationX -= content.Content.Width;
            }
        }
    }
}
