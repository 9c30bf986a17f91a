using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WinForms;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Map action to zoom out to a given extent using touch and drag.
    /// </summary>
    internal class DragZoomOutMapAction : ZoomOutMapAction
    {
        /// <summary>
        /// Starts dragging
        /// </summary>
        /// <param name="e"></param>
        public void StartDrag(MapMouseEventArgs e)
        {
            // A drag starts by replaying the mouse-down through the base zoom-out action.
            OnMapMouseDown(e);
        }
    }
}
