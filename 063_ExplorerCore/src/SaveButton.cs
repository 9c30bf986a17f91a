/*
 * Framework button that saves the current map by calling the shared AppCore instance.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;

namespace ExplorerCore {
    /// <summary>
    /// Provides a Save button.
    /// </summary>
    internal class SaveButton : ESRI.ArcGIS.Desktop.Framework.Button {
        /// <summary>
        /// The framework calls this on each click; all save behavior lives in AppCore.
        /// </summary>
        protected override void OnClick() {
            AppCore.Current.SaveMap();
        }
    }
}
