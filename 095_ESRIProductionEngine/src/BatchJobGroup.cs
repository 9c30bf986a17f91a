// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// CoClass makes `new BatchJobGroup()` create a BatchJobGroupClass. Its members all come from
    /// IBatchJobGroup.
    /// </summary>
    [ComImport, Guid("786030B0-F6A7-47A6-A211-5DF72CAD7812"), CoClass(typeof(BatchJobGroupClass))]
    public interface BatchJobGroup : IBatchJobGroup
    {
    }
}
