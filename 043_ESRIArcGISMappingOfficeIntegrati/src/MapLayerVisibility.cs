/*
 * Captures and restores the visibility of a map's layers. GetVisibilityAsString records each
 * layer's ID and Visible flag, plus the visible sublayer IDs for dynamic map service layers, and
 * serializes them with WebUtil.SaveObject under the DataContract names. ApplyVisibility matches
 * one layer by ID against the stored items, restores its Visible flag and places any sublayer list
 * in the layer's web map data dictionary under WebMapDataId.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;

using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.WebMap;
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using System.Collections;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    [DataContract]
    public class MapLayerVisibilities
    {
        public const string WebMapDataId = "ESRI.ArcGIS.Mappiing.Office.SubLayerVisibility";

        [DataMember(Name="layers")]
        public List<LayerVisibilityItem> Layers { get; set; }

        /// <summary>
        /// A null map gives a null snapshot.
        /// </summary>
        static MapLayerVisibilities GetVisibility(Map map)
        {
            if( map == null) return null;

            MapLayerVisibilities vi = new MapLayerVisibilities();
            vi.Layers = new List<LayerVisibilityItem>();

            foreach( Layer layer in map.Layers )
            {
                LayerVisibilityItem item = new LayerVisibilityItem() {LayerId = layer.ID, Visible = layer.Visible};
                ArcGISDynamicMapServiceLayer subLayers = layer as ArcGISDynamicMapServiceLayer;
                if( subLayers != null && subLayers.VisibleLayers != null)
                {
                    // ToList makes a separate list, so later changes to VisibleLayers do not alter
                    // the saved state.
                    item.SubLayerVisibility = subLayers.VisibleLayers.ToList();
                }

                vi.Layers.Add(item);
            }

            return vi;
        }

        public static string GetVisibilityAsString(Map map)
        {
            return ESRI.ArcGIS.Mapping.ArcGISOnline.WebUtil.SaveObject(GetVisibility(map));
        }

        public void ApplyVisibility(ESRI.ArcGIS.Client.Layer layer)
        {
            // If several items share an ID, the first one wins. A layer with no matching item is
            // left unchanged.
            LayerVisibilityItem item = Layers.Where(layerItem => layerItem.LayerId == layer.ID).FirstOrDefault();

            if( item != null)
            {
                layer.Visible = item.Visible;

                if (item.SubLayerVisibility != null)
                {
                    // The sublayer list is only stored here, not applied to the layer. A
                    // dictionary is created and attached first if the layer has none.
                    var props = layer.GetValue(Document.WebMapDataProperty) as IDictionary<string, object>;
                    if (props == null)
                    {
                        props = new Dictionary<string, object>();
                        layer.SetValue(Document.WebMapDataProperty, props);
                    }
                    props[WebMapDataId] = item.SubLayerVisibility;
                }
            }
        }
    }

    [DataContract]
    public class LayerVisibilityItem
    {
        [DataMember(Name="layerId")]
        public string LayerId { get; set; }

        [DataMember(Name="visible")]
        public bool Visible { get; set; }

        [DataMember(Name="subLayerVisibility")]
        public List<int> SubLayerVisibility { get; set; }
    }
}
