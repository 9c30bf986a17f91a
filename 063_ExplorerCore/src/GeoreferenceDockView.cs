/*
 * Dock view hosting a GeoreferenceControl. Find looks it up by the registered ID
 * "E3_GeoreferenceDockView" and casts the result, which throws if that ID belongs to another dock
 * view type.
 */
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    internal class GeoreferenceDockView : DockView
    {
        GeoreferenceControl _control;

        protected override Control OnCreateControl()
        {
            _control = new GeoreferenceControl();
            return _control;
        }

        public static GeoreferenceDockView Find()
        {
            return (GeoreferenceDockView)ESRI.ArcGIS.Desktop.Framework.Application.DockViews.Find("E3_GeoreferenceDockView");
        }
    }
}
