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
    /// Declares the memberless COM interface IXMLIndexTag by its IID. Holding one gives no
    /// operations, only the interface's identity.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("37B862B5-0536-4A88-873F-AFFAFF0C04B1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IXMLIndexTag
    {
    }
}
