using System.Drawing;
using System.Windows;

namespace ExplorerCore
{
    class SlideTitleBackColorControl : ColorControl
    {
        internal override void ApplyColor(Color color)
        {
            // The popup is closed first, as in the text colour control.
            ClosePopup();

            //Set the background color of the Slide Title.  
            AppCore.Current.PresentationManager.SlideTitle.BackColor = color;

            // Raised after the background colour is stored, so redraws use the new colour.
            AppCore.Current.PresentationManager.RaiseTitleChanged(this);

            //End of Background color region
        }
    }
}
