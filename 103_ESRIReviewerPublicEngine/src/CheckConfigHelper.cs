// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// Coclass interface: because of CoClass, `new CheckConfigHelper()` creates a
    /// CheckConfigHelperClass.
    /// </summary>
    [ComImport, Guid("95773E6E-E741-4889-A384-CA9BC7A0544B"), CoClass(typeof(CheckConfigHelperClass))]
    public interface CheckConfigHelper : ICheckConfigHelper
    {
    }
}
