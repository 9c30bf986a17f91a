/*
 * Click handler that, after the base handling, switches presentation drawing mode off if it is on.
 */
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    class PresentationDrawingClearButton : Button 
    {
        protected override void OnClick()
        {
            base.OnClick();

            if (AppCore.Current.PresentationManager.PresentationDrawMode)
                AppCore.Current.PresentationManager.PresentationDrawMode = false;
        }
    }
}
