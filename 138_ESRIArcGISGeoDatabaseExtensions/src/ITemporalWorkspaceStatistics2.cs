// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Statistics access through ten property-set getters followed by three methods, laid out in
    /// vtable slots in exactly this order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5272B55C-D173-431B-B1F8-A63CE90FCC07"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITemporalWorkspaceStatistics2
    {
        /// <summary>
        /// Each getter returns an IPropertySet interface, so results are read through that
        /// interface rather than as managed collections.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IPropertySet AllTrackCounts { get; }
        ESRI.ArcGIS.esriSystem.IPropertySet AllMessageRates { get; }
        ESRI.ArcGIS.esriSystem.IPropertySet AllSampleSizes { get; }
        ESRI.ArcGIS.esriSystem.IPropertySet AllTotalFeatureCounts { get; }
        ESRI.ArcGIS.esriSystem.IPropertySet ConnectionStatus { get; }
        ESRI.ArcGIS.esriSystem.IPropertySet ReceivedMessageCounts { get; }
        ESRI.ArcGIS.esriSystem.IPropertySet PulledMessageCounts { get; }
        ESRI.ArcGIS.esriSystem.IPropertySet DiscardedMessageCounts { get; }
        ESRI.ArcGIS.esriSystem.IPropertySet CurrentDiscardedMessageCounts { get; }
        ESRI.ArcGIS.esriSystem.IPropertySet QueuedMessageCounts { get; }
        /// <summary>
        /// The reset methods take no arguments and return nothing; a failing HRESULT surfaces as an
        /// exception on the managed side.
        /// </summary>
        void ResetAllFeatureCounts();
        void ResetAllMessageRates();
        /// <summary>
        /// The sample size crosses as a 32-bit int.
        /// </summary>
        void SetAllSampleSizes([In] int lSampleSize);
    }
}
