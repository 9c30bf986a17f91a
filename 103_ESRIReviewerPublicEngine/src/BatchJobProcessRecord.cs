// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// Coclass interface: because of CoClass, `new BatchJobProcessRecord()` in C# creates a
    /// BatchJobProcessRecordClass.
    /// </summary>
    [ComImport, Guid("568A4307-DFED-4051-B576-D64B301C4C02"), CoClass(typeof(BatchJobProcessRecordClass))]
    public interface BatchJobProcessRecord : IBatchJobProcessRecord
    {
    }
}
