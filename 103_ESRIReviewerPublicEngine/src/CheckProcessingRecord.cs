// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// Coclass interface: because of CoClass, `new CheckProcessingRecord()` creates a
    /// CheckProcessingRecordClass.
    /// </summary>
    [ComImport, Guid("476F9BA3-D1B5-456D-B953-043C8F26D29A"), CoClass(typeof(CheckProcessingRecordClass))]
    public interface CheckProcessingRecord : ICheckProcessingRecord
    {
    }
}
