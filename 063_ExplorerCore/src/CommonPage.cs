/*
 * Supplies a property page whose interface is a CommonPageControl, created when the framework asks
 * for it and told to update objects on request.
 */
using ESRI.ArcGIS.Desktop.Framework;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Geometry;

namespace ExplorerCore
{
    class CommonPage : PropertyPage
    {
        CommonPageControl _control;

        protected override Control OnCreateControl()
        {
            _control = new CommonPageControl(this);
            return _control;
        }

        protected override void OnUpdateObjects()
        {
            // Relies on OnCreateControl having run first, since that is the only place _control is
            // assigned.
            _control.UpdateObjects();
        }
    }
}
