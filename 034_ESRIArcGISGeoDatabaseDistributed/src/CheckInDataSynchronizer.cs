// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    /// <summary>
    /// Combines ICheckInDataSynchronizer with IFeatureProgress_Event and IReplicaProgress_Event, so
    /// handlers attach on the same reference; the CoClass attribute maps new to
    /// CheckInDataSynchronizerClass.
    /// </summary>
    [ComImport, Guid("1A9FF7BC-F262-4ECA-A40C-57167721F737"), CoClass(typeof(CheckInDataSynchronizerClass))]
    public interface CheckInDataSynchronizer : ICheckInDataSynchronizer, IFeatureProgress_Event, IReplicaProgress_Event
    {
    }
}
