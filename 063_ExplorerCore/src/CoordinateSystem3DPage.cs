/*
 * Hosts a CoordinateSystem3dPageControl as a property page, creating it on demand and forwarding
 * update requests to it.
 */
using System.Windows;

namespace ExplorerCore
{
    internal class CoordinateSystem3DPage : ESRI.ArcGIS.Desktop.Framework.PropertyPage
    {
        private CoordinateSystem3dPageControl _control;
        protected override System.Windows.Forms.Control OnCreateControl()
        {
            _control = new CoordinateSystem3dPageControl(this);
            return _control;
        }
        protected override void OnUpdateObjects()
        {
            // Assumes OnCreateControl has already run, since _control is only assigned there.
            _control.UpdateObjects();
        }
    }
}
