using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;

namespace ExplorerCore {
    /// <summary>
    /// Explorer Button to select and show the next slide of the presentation
    /// </summary>
    internal class NextSlideButton : ESRI.ArcGIS.Desktop.Framework.Button {
        protected override void OnClick() {
            // Moves the presentation to the next slide and shows it in the view.
            AppCore.Current.PresentationManager.SelectAndViewNextSlide();
        }
    }
}
