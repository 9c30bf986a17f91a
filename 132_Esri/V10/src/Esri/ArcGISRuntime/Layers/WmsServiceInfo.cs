namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// What a WMS service's capabilities tell: its version, the address maps are requested from and
    /// its layer tree.
    /// </summary>
    /// <remarks>Written from its callers (WmsLayer, the print job).</remarks>
    public sealed class WmsServiceInfo
    {
        internal WmsServiceInfo()
        {
        }

        public string Version { get; internal set; }

        public string MapServiceUri { get; internal set; }

        public string Title { get; internal set; }

        public WmsLayerInfo RootLayer { get; internal set; }
    }
}
