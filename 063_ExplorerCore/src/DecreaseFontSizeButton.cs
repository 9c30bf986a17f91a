/*
 * On click, lowers the slide title font size one step against the shared preset list, writes it
 * back and raises the title-changed notification.
 */
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    internal class DecreaseFontSizeButton : Button
    {
        protected override void OnClick()
        {
            PresentationManager presentationManager = AppCore.Current.PresentationManager;

            float fontSize = presentationManager.SlideTitle.FontSize;
            float[] ss = FontSizeComboBox.FontSizes;
            if (fontSize <= ss[0])
            {
                // Below the presets, this drops the fraction and then steps down one, so 12.5
                // becomes 11; a result under 1 leaves the size unchanged.
                fontSize = (int)fontSize - 1.0f;
                if (fontSize < 1)
                {
                    return;
                }
            }
            else
            {
                if (fontSize + fontSize % 10 - 10 > ss[ss.Length - 1])
                {
                    fontSize = fontSize + fontSize % 10 - 10;
                }
                else
                {
                    int i = ss.Length - 1;
                    // The walk stops at index 0 at the latest, since fontSize exceeds ss[0].
                    while (fontSize <= ss[i])
                    {
                        i--;
                    }

                    fontSize = ss[i];
                }
            }

            presentationManager.SlideTitle.FontSize = fontSize;
            presentationManager.RaiseTitleChanged(this);
        }
    }
}
