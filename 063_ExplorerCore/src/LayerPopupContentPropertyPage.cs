/*
 * Property page for a layer's popup content: it keeps the layer passed in at initialization,
 * builds the editing control around it, and leaves applying changes to that control.
 */
using System;
using System.Windows.Forms;

using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    class LayerPopupContentPropertyPage : ESRI.ArcGIS.Desktop.Framework.PropertyPage
    {
        private LayerPopupContentPropertyPageControl _control;
        private Layer _layer;

        protected override Control OnCreateControl()
        {
            _control = new LayerPopupContentPropertyPageControl(this, _layer);
            return _control;
        }

        protected override void OnInitialize(Object[] objects)
        {
            // Only the first object is used; if it is not a Layer, the control receives null.
            _layer = objects[0] as Layer;
        }

        protected override void OnUpdateObjects()
        {
            _control.UpdateObjects();
        }
    }
}
