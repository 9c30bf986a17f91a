using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the layer source data property page.
    /// </summary>
    internal class LayerSourceDataPropertyPageControl : Globalization.UserControl
    {
        private readonly Action<bool> _setModified;
        private readonly Layer _layer;
        private readonly bool _editable;

        public LayerSourceDataPropertyPageControl(Action<bool> setModified, Layer layer, bool editable)
        {
            _setModified = setModified;
            _layer = layer;
            _editable = editable;
        }

        /// <summary>
        /// Called by the page when the user applies it: writes the page's values back.
        /// </summary>
        public void UpdateObjects()
        {
        }
    }
}
