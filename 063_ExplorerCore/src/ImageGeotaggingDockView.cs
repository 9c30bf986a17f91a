using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;

namespace ExplorerCore
{
    internal class ImageGeotaggingDockView : ESRI.ArcGIS.Desktop.Framework.DockView
    {
        private ImageGeotaggingControl _control;

        /// <summary>
        /// Create and return the Windows Forms content of the dockable window
        /// </summary>
        /// <returns>A Windows Forms control.</returns>
        protected override System.Windows.Forms.Control OnCreateControl()
        {
            // The control is created by the framework on demand; until then GeotaggingControl
            // returns null.
            _control = new ImageGeotaggingControl();

            return _control;
        }

        /// <summary>
        /// Gets the ImageGeotaggingControl object.
        /// </summary>
        public ImageGeotaggingControl GeotaggingControl
        {
            get
            {
                // Returns the same instance handed to the dock view, or null before the content is
                // created.
                return _control;
            }
        }
    }
}
