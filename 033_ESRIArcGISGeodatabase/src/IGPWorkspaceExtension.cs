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
    /// With no declared members, this type can only be used to test or cast a COM object; the cast
    /// fails with InvalidCastException when the object rejects this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7C98C396-FCB6-41B4-9987-3A565085DE38"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPWorkspaceExtension
    {
    }
}
