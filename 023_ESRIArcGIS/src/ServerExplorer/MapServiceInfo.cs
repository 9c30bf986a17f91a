namespace ESRI.ArcGIS.ServerExplorer
{
    /// <summary>
    /// What a map service says of itself: its tiling scheme, when it is cached (null otherwise).
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class MapServiceInfo
    {
        [System.Runtime.Serialization.DataMemberAttribute(Name = "tileInfo")]
        public TileInfoInfo TileInfo { get; set; }
    }
}
