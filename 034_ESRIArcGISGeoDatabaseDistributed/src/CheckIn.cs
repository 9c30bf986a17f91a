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
    /// Joins ICheckIn with IFeatureProgress_Event and IReplicaProgress_Event, so a single reference
    /// can call ICheckIn members and subscribe to both sets of events; new creates CheckInClass.
    /// </summary>
    [ComImport, Guid("569754D1-FC57-462A-8BC2-C83EF62A8F71"), CoClass(typeof(CheckInClass))]
    public interface CheckIn : ICheckIn, IFeatureProgress_Event, IReplicaProgress_Event
    {
    }
}
