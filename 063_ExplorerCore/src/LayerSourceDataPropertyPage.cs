/*
 * Property page that shows a layer's source data through a nested control. OnInitialize keeps the
 * first passed object as a Layer, OnCreateControl builds the control with it, and OnUpdateObjects
 * hands the commit to the control.
 */
using System.Windows.Forms;

using ESRI.ArcGIS.Desktop.Framework;

using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    internal class LayerSourceDataPropertyPage : PropertyPage
    {
        #region Fields

        LayerSourceDataPropertyPageControl _control;
        Layer _layer;

        #endregion

        #region Methods

        protected override Control OnCreateControl()
        {
            // The callback lets the control mark the page as modified.
            _control = new LayerSourceDataPropertyPageControl(b => base.Modified = b, _layer, true);
            return _control;
        }

        protected override void OnInitialize(object[] objects)
        {
            _layer = objects[0] as Layer;
        }

        protected override void OnUpdateObjects()
        {
            _control.UpdateObjects();
        }

        #endregion
    }
}
