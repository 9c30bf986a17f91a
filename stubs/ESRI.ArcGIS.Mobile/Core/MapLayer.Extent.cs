// Stand-in for the mobile GIS SDK (previous generation): GetExtent and GetInitialExtent of ESRI.ArcGIS.Mobile.MapLayer.
namespace ESRI.ArcGIS.Mobile
{
    public abstract partial class MapLayer
    {
        public Geometries.Envelope GetExtent()
        {
            return Extent;
        }

        /// <summary>
        /// A layer keeps no extent of its own to start with, so it starts at its full extent.
        /// </summary>
        public Geometries.Envelope GetInitialExtent()
        {
            return Extent;
        }
    }
}
