using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Geometry;

namespace ExplorerCore
{
    /// <summary>
    /// Base for color picker controls; subclasses decide how ApplyColor uses the chosen color.
    /// </summary>
    abstract class ColorControl : CustomControl
    {
        private ColorControlImpl _impl = null;

        internal abstract void ApplyColor(Color color);       

        protected override Control OnCreateControl()
        {
            _impl = new ColorControlImpl(this);
            return _impl;
        }        

        protected override void OnShow()
        {
            // OnCreateControl must run first, since _impl is null until then.
            _impl.Initialize();
        }        

        protected GeometryType GetGeometryType(MapItem item)
        {
            // Check to see if we have a feature layer and if so if it is connected to a table
            // the table will have the appropriate geometry
            if (item is FeatureLayer)
            {
                // A disconnected feature layer falls through to Unknown because its table cannot
                // be read.
                if (((FeatureLayer)item).IsConnected)
                    return ((FeatureLayer)item).Table.GeometryType;
            }
            // Check to see if we have a note that can have a Graphic object
            // if it does see if the geometry is non-null
            if (item is Note)
            {
                if (((Note)item).Graphic != null && ((Note)item).Graphic.Geometry != null)
                    return ((Note)item).Graphic.Geometry.GeometryType;
            }
            return GeometryType.None;
        }        

        public void Close()
        {
            ClosePopup();
        }
    }
}
