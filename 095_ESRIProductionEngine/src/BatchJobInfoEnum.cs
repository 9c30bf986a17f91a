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
    /// Through CoClass, `new BatchJobInfoEnum()` creates BatchJobInfoEnumClass, reached through the
    /// IBatchJobInfoEnum members.
    /// </summary>
    [ComImport, Guid("79115BE8-DB70-4FDA-9031-444B21E36ACD"), CoClass(typeof(BatchJobInfoEnumClass))]
    public interface BatchJobInfoEnum : IBatchJobInfoEnum
    {
    }
}
