/*
 * Fill-colour picker that is enabled only while the selection holds at least one polygon or
 * multipatch item, and that recolours the fill of such items. The constructor subscribes to
 * AppCore's selection-changed event, then calls the handler directly so the enabled state matches
 * the selection that exists right now. Applying a colour closes the popup first, then changes
 * feature-layer renderer symbols or polygon note symbols. Other items are left as they are.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Geometry;

namespace ExplorerCore
{
    internal class FillColorControl : ColorControl
    {
        public FillColorControl()
        {
            AppCore core = AppCore.Current;
            core.MapItemSelectionChanged += new EventHandler(explorerCore_MapItemSelectionChanged);
            explorerCore_MapItemSelectionChanged(core, EventArgs.Empty);
        }

        private void explorerCore_MapItemSelectionChanged(object sender, EventArgs e)
        {
            foreach (MapItem item in AppCore.Current.SelectedItems)
            {
                GeometryType geoType = GetGeometryType(item);
                // One matching item is enough, so the loop returns early. An empty selection, or
                // one with only points or lines, falls through and disables the control.
                if ((geoType == GeometryType.Polygon) || (geoType == GeometryType.Multipatch))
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
            foreach (MapItem item in AppCore.Current.SelectedItems)
            {
                if (item is FeatureLayer)
                {
                    var geoType = GetGeometryType(item);
                    var fl = item as FeatureLayer;
                    if ((geoType == GeometryType.Polygon) || (geoType == GeometryType.Multipatch))
                    {
                        // For a feature layer the colour goes on the symbol returned by its
                        // renderer, not on a single feature.
                        fl.Renderer.GetSymbol().Color = color;
                    }
                }
                else if (item is Note)
                {
                    var note = item as Note;
                    // Notes are tested by their graphic's own geometry instead of GetGeometryType,
                    // and only polygons qualify here.
                    if (note.Graphic.Geometry.GeometryType == GeometryType.Polygon)
                    {
                        note.Graphic.Symbol.Color = color;
                    }
                }
            }
        }
    }
}
