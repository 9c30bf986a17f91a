// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    public sealed partial class IFeatureLayerSelectionEvents_SinkHelper
    {
        public int m_dwCookie;
    }
}
