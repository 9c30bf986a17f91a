// Written from its callers.
using System;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// The flare clusterer a layer uses under accelerated display. It clusters as the map API's
    /// FlareClusterer does and reports each finished clustering as ClusterCompleted; FromAPI and ToAPI
    /// carry the settings across.
    /// </summary>
    public class NativeFlareClusterer : FlareClusterer, IClustererEvents
    {
        public NativeFlareClusterer()
        {
            ClusteringCompleted += (s, e) =>
            {
                var handler = ClusterCompleted;
                if (handler != null)
                    handler(this, new ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.ClusterEventArgs(e.Clusters));
            };
        }

        public event EventHandler<ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.ClusterEventArgs> ClusterCompleted;

        public static NativeFlareClusterer FromAPI(FlareClusterer clusterer)
        {
            if (clusterer == null)
                return null;
            var native = new NativeFlareClusterer();
            CopySettings(clusterer, native);
            return native;
        }

        public static FlareClusterer ToAPI(NativeFlareClusterer clusterer)
        {
            if (clusterer == null)
                return null;
            var flareClusterer = new FlareClusterer();
            CopySettings(clusterer, flareClusterer);
            return flareClusterer;
        }

        private static void CopySettings(FlareClusterer source, FlareClusterer target)
        {
            target.Radius = source.Radius;
            target.MaximumFlareCount = source.MaximumFlareCount;
            target.FlareBackground = source.FlareBackground;
            target.FlareForeground = source.FlareForeground;
            target.Gradient = source.Gradient;
        }
    }
}
