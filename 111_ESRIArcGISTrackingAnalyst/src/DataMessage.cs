// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// The base is fully qualified because an unqualified IDataMessage would bind to the same-named
    /// interface in this namespace, which has a different GUID.
    /// </summary>
    [ComImport, Guid("EB1CB684-8F8B-46CF-A926-241EB5AFD610"), CoClass(typeof(DataMessageClass))]
    public interface DataMessage : ESRI.ArcGIS.GeoDatabaseExtensions.IDataMessage
    {
    }
}
