// Written from its callers.
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    public sealed partial class IFeatureProgress_SinkHelper
    {
        /// <summary>
        /// The delegate this sink holds for the Step event.
        /// </summary>
        public IFeatureProgress_StepEventHandler m_StepDelegate;
        /// <summary>
        /// Connection cookie that the provider's Finalize passes to Unadvise to disconnect this
        /// helper.
        /// </summary>
        public int m_dwCookie;
    }
}
