using ESRI.ArcGIS.Client.Clustering;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// The graphic of a cluster too large for a flare: a circle of the given size.
    /// </summary>
    internal class ClusterGraphic : Graphic
    {
        public ClusterGraphic(double size)
        {
            Symbol = new ClusterSymbol { Size = size };
        }
    }
}
