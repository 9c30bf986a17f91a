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
    /// Declares nothing beyond IUnknown; the only thing managed code can do with it is query a COM
    /// object for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("946E47B9-A0BE-4D8E-9BA2-95683095CC50"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFieldType
    {
    }
}
