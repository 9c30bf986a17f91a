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
    /// Because it is ComImport with a CoClass, new SchemaChangeInfo() creates a
    /// SchemaChangeInfoClass, and its members come from ISchemaChangeInfo.
    /// </summary>
    [ComImport, Guid("1FA6C414-6160-47C3-A080-2E889ECE3060"), CoClass(typeof(SchemaChangeInfoClass))]
    public interface SchemaChangeInfo : ISchemaChangeInfo
    {
    }
}
