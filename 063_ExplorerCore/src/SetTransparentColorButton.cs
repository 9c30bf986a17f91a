/*
 * Makes one colour transparent on the selected raster layer or non-text image overlay, using a
 * colour the user picks by clicking the map. OnClick records the first selected item and starts
 * point tracking. TrackPoint then reads the colour under the clicked point, from the raster itself
 * or from a snapshot of the map display for an overlay, and applies it. Single-band rasters are
 * refused with a warning.
 */
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    class SetTransparentColorButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        /// <summary>
        /// Set by OnClick, with at most one of the two non-null, and read by TrackPoint once
        /// tracking completes.
        /// </summary>
        RasterLayer _rasterLayer;
        ImageOverlay _imageOverlay;


        void TrackPoint(TrackingInfo trackingInfo)
        {
            // Any status other than Completed is ignored.
            if (trackingInfo.Status == TrackStatus.Completed)
            {
                ESRI.ArcGISExplorer.Geometry.Point pt = trackingInfo.Geometry as ESRI.ArcGISExplorer.Geometry.Point;

                if (_rasterLayer != null)
                {
                    Color color = _rasterLayer.Raster.GetColorAtPoint(pt);
                    _rasterLayer.BackgroundTransparentColor = color;
                    _rasterLayer.SetRasterBackgroundTransparency();
                }
                else if (_imageOverlay != null)
                {
                    // For an overlay the colour is taken from the rendered map image at the
                    // clicked screen pixel, so it is whatever is drawn there. The snapshot is
                    // disposed once it has been read.
                    using (Bitmap currentMapImage = MapView.ActiveView.MapDisplay.GetBitmap())
                    {
                        System.Drawing.Point pixel = ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.ConvertToScreenPoint(pt);
                        Color color = currentMapImage.GetPixel(pixel.X, pixel.Y);
                        _imageOverlay.MakeTransparent(color);
                        AppCore.Current.Document.SetDirty(true);
                    }
                }
            }
        }

        protected override void OnClick()
        {
            // Both targets are cleared first so a target left from an earlier click is never used.
            _rasterLayer = null;
            _imageOverlay = null;
            MapItem mapItem = AppCore.Current.SelectedItems.GetFirst();
            if (mapItem is RasterLayer)
            {
                _rasterLayer = mapItem as RasterLayer;
            }
            else if (mapItem is ImageOverlay)
            {
                _imageOverlay = mapItem as ImageOverlay;
            }

            // Single-band rasters get a warning and tracking never starts.
            if (_rasterLayer != null && _rasterLayer.Raster.BandCount == 1)
            {
                MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, Properties.Resources.SingleBandRasterSupport, Properties.Resources.SingleBandRaster, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            MapView.ActiveView.MapDisplay.BeginTrackPoint(TrackPoint, DisplayEffect.None);
        }

        protected override void OnUpdate()
        {
            MapItem mapItem = AppCore.Current.SelectedItems.GetFirst();
            if (mapItem is ImageOverlay)
            {
                // Text overlays always disable the button; other overlays enable it only while
                // they are visible.
                this.Enabled = !((ImageOverlay)mapItem).IsTextOverlay;
                if (((ImageOverlay)mapItem).IsTextOverlay)
                {
                    return;
                }
                this.Enabled = ((ImageOverlay)mapItem).Visible;
                return;
            }

            // A raster must be connected; any other kind of item disables the button.
            this.Enabled = mapItem is RasterLayer && ((RasterLayer)mapItem).IsConnected;
        }
    }
}
