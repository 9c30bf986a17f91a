/*
 * Closes the popup, sets the presentation slide title's outline colour, then raises the
 * title-changed notification with this control as sender.
 */
using System.Drawing;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    internal class SlideTitleOutlineColorControl : ColorControl
    {
        internal override void ApplyColor(System.Drawing.Color color)
        {
            base.ClosePopup();

            AppCore.Current.PresentationManager.SlideTitle.OutlineColor = color;
            AppCore.Current.PresentationManager.RaiseTitleChanged(this);
        }
    }
}
