/*
 * Property page that hands the first object it is initialized with, cast to a Layer, to a
 * FeatureLayerQueryPropertyPageControl. It forwards object updates to that control.
 */
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;

namespace ExplorerCore
{
    internal class FeatureLayerQueryPropertyPage : PropertyPage
    {
        FeatureLayerQueryPropertyPageControl _control;
        ESRI.ArcGISExplorer.Mapping.Layer _layer;

        /// <summary>
        /// The control gets whatever _layer holds at creation, so OnInitialize must run first to
        /// supply it.
        /// </summary>
        protected override Control OnCreateControl()
        {
            _control = new FeatureLayerQueryPropertyPageControl(this, _layer);
            return _control;
        }

        protected override void OnInitialize(object[] objects)
        {
            // A first object that is not a Layer leaves _layer null.
            _layer = objects[0] as ESRI.ArcGISExplorer.Mapping.Layer;
        }

        protected override void OnUpdateObjects()
        {
            _control.UpdateObjects();
        }

    }
}
