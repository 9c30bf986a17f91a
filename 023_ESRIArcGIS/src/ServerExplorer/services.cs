/*
 * Data contracts for the server's JSON (catalog service entries and tile-cache info) sit beside a
 * loader that turns a catalog into child nodes. LoadMapServiceNodes keeps the services that fit
 * the parent node's layer type and builds a URI for each. It creates a MapServiceNode per service
 * and adds each one to the parent when its ServiceLoaded event fires. A counter shared by those
 * handlers keeps the parent Busy until the last pending service reports, then sets it Ok.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using ESRI.ArcGIS.Client.Geometry;
using System.Windows;

namespace ESRI.ArcGIS.ServerExplorer
{
    #region Catalog and Services
    /// <summary>
    /// One entry of a catalog's services list; the JSON keys are "name" and "type".
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Service
    {
        [System.Runtime.Serialization.DataMemberAttribute(Name = "name")]
        public string Name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "type")]
        public string Type { get; set; }
    }
    #endregion Catalog and Services

    #region Tile Info
    /// <summary>
    /// Each DataMember Name is the exact JSON key read during deserialization.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class TileInfoInfo
    {
        [System.Runtime.Serialization.DataMemberAttribute(Name = "cols")]
        public int Cols { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "compressionQuality")]
        public string CompressionQuality { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "dpi")]
        public int DPI { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "format")]
        public string Format { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "lods")]
        public LODInfo[] LODs { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "origin")]
        public MapPoint Origin { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "rows")]
        public int Rows { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "spatialReference")]
        public SpatialReference SpatialReference { get; set; }

    }
    #endregion Tile Info
    internal static class services
    {
        internal static void LoadMapServiceNodes(Node node, Catalog catalog)
        {
            // Captured by every ServiceLoaded handler below; it counts services created but not
            // yet loaded. If no service matches, it stays 0 and node.Status is never set here.
            int serviceCount = 0;
            foreach (var service in catalog.Services)
            {
                // FeatureLayer takes MapServer and FeatureServer entries, ImageServer takes
                // ImageServer entries, and TiledAndDynamic and Unknown take MapServer entries. Any
                // other pairing is skipped.
                if ((node.LayerType == LayerType.FeatureLayer && service.Type == "MapServer") ||
                    (node.LayerType == LayerType.FeatureLayer && service.Type == "FeatureServer") ||
                    (node.LayerType == LayerType.ImageServer && service.Type == "ImageServer") ||
                    (node.LayerType == LayerType.TiledAndDynamic && service.Type == "MapServer") ||
                    (node.LayerType == LayerType.Unknown && service.Type == "MapServer"))
                {
                    // Example: Name "Folder/My_Map" and Type "MapServer" give name "My_Map" and
                    // label "My Map", and the path is extended by "/My_Map/MapServer".
                    var splitName = service.Name.Split("/".ToCharArray());
                    var name = splitName[splitName.Length - 1];
                    var sName = name.Replace("_", " ");
                    UriBuilder builder = new UriBuilder(node.Uri);
                    builder.Path += "/" + name + "/" + service.Type;
                    var map = new MapServiceNode(builder.Uri, sName, service.Type);
                    // Incremented before the handler is attached, so each created node is counted
                    // once before it can report.
                    serviceCount += 1;
                    map.ServiceLoaded += (s, a) =>
                    {
                        serviceCount -= 1;
                        // Under an Unknown parent only services whose MapServiceInfo has TileInfo
                        // are added; for other layer types every loaded service is added.
                        if ((node.LayerType != LayerType.Unknown) || (map.MapServiceInfo.TileInfo != null))
                            node.Children.Add(map);
                        if (serviceCount == 0)
                        {
                            node.Status = ServerExplorer.Status.Ok;
                        }
                        else
                        {
                            node.Status = ServerExplorer.Status.Busy;
                        }
                    };
                }
            }
        }
    }
}
