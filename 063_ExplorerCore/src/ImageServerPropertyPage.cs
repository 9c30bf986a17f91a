/*
 * Property page that keeps the first initialization object as a Layer, builds its control from
 * that layer and delegates updates to the control, so initialization has to run before control
 * creation, which in turn has to run before any update.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    internal class ImageServerPropertyPage : PropertyPage
    {
        private ImageServerPropertyPageControl _control;
        private Layer _layer;

        #region PropertyPage Overrides

        protected override System.Windows.Forms.Control OnCreateControl()
        {
            _control = new ImageServerPropertyPageControl(this, _layer);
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
