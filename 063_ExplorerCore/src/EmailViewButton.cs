using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;

namespace ExplorerCore {
    /// <summary>
    /// Provides a button to email the current map view.
    /// </summary>
    internal class EmailViewButton : ESRI.ArcGIS.Desktop.Framework.Button {
        /// <summary>
        /// Sends the current map view by e-mail.
        /// </summary>
        protected override void OnClick() {
            AppCore.Current.EmailView();
        }
    }
}
