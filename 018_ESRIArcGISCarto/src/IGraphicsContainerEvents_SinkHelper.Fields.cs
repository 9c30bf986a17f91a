// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    public sealed partial class IGraphicsContainerEvents_SinkHelper
    {
        public int m_dwCookie;
    }
}
