/*
 * Gives a non-generic FeatureCollection whose item type is fixed to Feature.
 */
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client
{
    public sealed class FeatureCollection : FeatureCollection<Feature>
    {
        public FeatureCollection()
        {
        }
    }
}
