// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// COM interface with no members beyond IDETableType; new DETableType() creates the
    /// DETableTypeClass coclass given in the CoClass attribute.
    /// </summary>
    [ComImport, Guid("1D27D7C1-5FF5-4835-8EEF-8110F16238D9"), CoClass(typeof(DETableTypeClass))]
    public interface DETableType : IDETableType
    {
    }
}
