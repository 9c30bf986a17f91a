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
    /// Declares no members, so its only use is identity: casting a COM object to it queries for
    /// this GUID and throws InvalidCastException when that GUID is unsupported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DEC5E308-B8A8-49D3-88CF-6D97D7F0E5F3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPCatInfoExtension
    {
    }
}
