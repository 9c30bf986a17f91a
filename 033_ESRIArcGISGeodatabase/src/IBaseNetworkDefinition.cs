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
    /// Nothing is declared, so the only use is casting a COM object to it. That cast depends on
    /// QueryInterface for this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("714D9989-FE42-4C5E-987C-9F907E4B7EC1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBaseNetworkDefinition
    {
    }
}
