// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// Coclass interface: because of CoClass, `new CheckProcessingRecordEnum()` creates a
    /// CheckProcessingRecordEnumClass.
    /// </summary>
    [ComImport, Guid("C81601B5-3C44-4EDA-8308-109EBBCCE180"), CoClass(typeof(CheckProcessingRecordEnumClass))]
    public interface CheckProcessingRecordEnum : ICheckProcessingRecordEnum
    {
    }
}
