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
    /// Because it is ComImport with a CoClass, new ReplicaMessageHandler() creates a
    /// ReplicaMessageHandlerClass, and its members come from IReplicaMessageHandler.
    /// </summary>
    [ComImport, Guid("E8DA00BC-2BFD-4C14-B3B6-7BC70E675820"), CoClass(typeof(ReplicaMessageHandlerClass))]
    public interface ReplicaMessageHandler : IReplicaMessageHandler
    {
    }
}
