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
    /// Because it is ComImport with a CoClass, new ReplicationDataChanges() creates a
    /// ReplicationDataChangesClass, and its members come from IDataChanges3.
    /// </summary>
    [ComImport, Guid("AEA4D8B7-8643-43E3-BEB4-B5E77009C8E6"), CoClass(typeof(ReplicationDataChangesClass))]
    public interface ReplicationDataChanges : IDataChanges3
    {
    }
}
