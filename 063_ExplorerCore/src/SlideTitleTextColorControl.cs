using System.Drawing;

namespace ExplorerCore
{
    class SlideTitleTextColorControl : ColorControl
    {
        internal override void ApplyColor(Color color)
        {
            // The popup is closed before the colour is applied and the change is raised.
            ClosePopup();

            //Set the text color of the Slide Title
            AppCore.Current.PresentationManager.SlideTitle.TextColor = color;

            // Listeners are told after the text colour is set.
            AppCore.Current.PresentationManager.RaiseTitleChanged(this);
        }
    }
}
