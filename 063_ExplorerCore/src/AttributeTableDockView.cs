/*
 * Creates a new AttributeTableControl each time the framework asks for the dock view's content,
 * and keeps a reference to it.
 */
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    class AttributeTableDockView: DockView
    {

        AttributeTableControl _control;
        protected override Control OnCreateControl()
        {
            _control = new AttributeTableControl();
            return _control;
        }

    }
}
