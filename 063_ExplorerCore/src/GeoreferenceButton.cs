/*
 * Button that shows and activates the georeference dock view. It is enabled only when the first
 * selected item is a raster layer with a data path whose file and world file both exist. The file
 * check is cached per layer ID.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;

using System.IO;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    internal class GeoreferenceButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            GeoreferenceDockView view = GeoreferenceDockView.Find();
            view.Visible = true;
            view.Activate(true);
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
            // Starts disabled so that each early return below leaves the button off.
            Enabled = false;
            RasterLayer rl = AppCore.Current.SelectedItems.GetFirst() as RasterLayer;
            if (rl == null) { return; }
            if (String.IsNullOrEmpty(rl.DataSourceProperties.Path)) { return; }

            // Files are checked only when a different layer is selected. Otherwise the cached
            // result is reused, so files added or removed later go unnoticed until the selection
            // changes.
            if (_rasterLayerID != rl.Id.ToString())
            {
                _rasterLayerID = rl.Id.ToString();
                string path = rl.DataSourceProperties.Path;
                string worldFilePath = "";
                string file = "";
                Util.LookupWorldfile(path, ref file, ref worldFilePath);

                if (File.Exists(file) & File.Exists(worldFilePath))
                {
                    _state = Enabled = true;
                }
                else { _state = Enabled = false; }
            }
            else { Enabled = _state; }
        }
        /// <summary>
        /// ID of the last layer checked and whether its files existed.
        /// </summary>
        string _rasterLayerID = String.Empty;
        bool _state = false;
    }
}
