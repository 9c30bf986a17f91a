/*
 * Line-colour picker that is enabled only while the selection holds a polygon, polyline or
 * multipatch item. Like the fill-colour control, it subscribes to selection changes and evaluates
 * the current selection at once. Applying a colour closes the popup, wraps the selection in a new
 * MapItemCollection and recolours each item by its geometry. Polygon and multipatch layers and
 * polygon notes get an outline colour. Polyline layers and polyline notes get their main symbol
 * colour.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Geometry;

namespace ExplorerCore
{
    internal class LineColorControl : ColorControl
    {
        public LineColorControl()
        {
            AppCore core = AppCore.Current;
            core.MapItemSelectionChanged += new EventHandler(explorerCore_MapItemsSelected);
            explorerCore_MapItemsSelected(core, EventArgs.Empty);
        }
        private void explorerCore_MapItemsSelected(object sender, EventArgs e)
        {
            foreach (MapItem item in AppCore.Current.SelectedItems)
            {
                GeometryType geoType = GetGeometryType(item);
                // Unlike the fill control, polylines also qualify. The first match returns early,
                // and an empty selection disables the control.
                if ((geoType == GeometryType.Polygon) || (geoType == GeometryType.Polyline) || (geoType == GeometryType.Multipatch))
                {
                    Enabled = true;
                    return;
                }
            }
            Enabled = false;
        }
        internal override void ApplyColor(System.Drawing.Color color)
        {
            base.ClosePopup();
            MapItemCollection mapItems = new MapItemCollection(AppCore.Current.SelectedItems);
            if (mapItems == null)
            {
                System.Diagnostics.Debug.Assert(false);
                return;
            }

            foreach (MapItem item in mapItems)
            {
                if (item is FeatureLayer)
                {
                    var geoType = GetGeometryType(item);
                    var fl = item as FeatureLayer;
                    if ((geoType == GeometryType.Polygon) || (geoType == GeometryType.Multipatch))
                    {
                        // For area symbols the line colour is the outline, so only OutlineColor
                        // changes and the fill Color is kept.
                        fl.Renderer.GetSymbol().OutlineColor = color;
                    }
                    else if (geoType == GeometryType.Polyline)
                    {
                        // A polyline symbol has no separate outline, so its line colour is the
                        // symbol's Color itself.
                        fl.Renderer.GetSymbol().Color = color;
                    }
                }
                else if (item is Note)
                {
                    var note = item as Note;
                    if (note.Graphic.Geometry.GeometryType == GeometryType.Polygon)
                    {
                        // Notes follow the same split as layers, but they are tested by their
                        // graphic's geometry, so multipatch notes are not handled.
                        note.Graphic.Symbol.OutlineColor = color;
                    }
                    else if (note.Graphic.Geometry.GeometryType == GeometryType.Polyline)
                    {
                        note.Graphic.Symbol.Color = color;
                    }
                }
            }
        }
    }
}
