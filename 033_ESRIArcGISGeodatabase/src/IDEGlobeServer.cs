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
    /// Has no members. The only thing it does is accept casts, each backed by QueryInterface on
    /// this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("431E0C0F-5049-447E-BC9F-F15995206B55"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEGlobeServer
    {
    }
}
