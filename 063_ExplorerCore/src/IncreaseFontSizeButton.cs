/*
 * On click, raises the slide title font size to the next preset, or past the presets to the next
 * multiple of ten, then notifies.
 */
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    internal class IncreaseFontSizeButton : Button
    {
        protected override void OnClick()
        {
            PresentationManager presentationManager = AppCore.Current.PresentationManager;

            float fontSize = presentationManager.SlideTitle.FontSize;

            float[] ss = FontSizeComboBox.FontSizes;
            if (fontSize >= ss[ss.Length - 1])
            {
                // Past the last preset, this rounds down to a multiple of ten and adds ten: 72
                // becomes 80, and 80 becomes 90.
                fontSize = fontSize - fontSize % 10 + 10;
            }
            else
            {
                int i = 0;
                while (fontSize >= ss[i])
                {
                    i++;
                }

                fontSize = ss[i];
            }

            presentationManager.SlideTitle.FontSize = fontSize;
            presentationManager.RaiseTitleChanged(this);
        }
    }
}
