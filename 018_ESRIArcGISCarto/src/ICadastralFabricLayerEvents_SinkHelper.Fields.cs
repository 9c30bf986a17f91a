// Written from its callers.
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
    public sealed partial class ICadastralFabricLayerEvents_SinkHelper
    {
        /// <summary>
        /// One delegate field per event; as reference fields they start null.
        /// </summary>
        public ICadastralFabricLayerEvents_CadastralSelectionChangedEventHandler m_CadastralSelectionChangedDelegate;
        public ICadastralFabricLayerEvents_SelectControlPointsChangedEventHandler m_SelectControlPointsChangedDelegate;
        public ICadastralFabricLayerEvents_SelectParcelsChangedEventHandler m_SelectParcelsChangedDelegate;
        /// <summary>
        /// Connection-point cookie for this sink; Unadvise takes such a cookie, as the
        /// definition-expression provider's Finalize does with the cookies of its own helpers.
        /// </summary>
        public int m_dwCookie;
    }
}
