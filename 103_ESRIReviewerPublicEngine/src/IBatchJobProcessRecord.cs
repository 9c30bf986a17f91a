// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// IUnknown-based, so calls go by vtable slot. Any member added here must follow the native
    /// slot order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EBCC4C9C-F4DF-43D3-8815-C89449B33B67"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBatchJobProcessRecord
    {
    }
}
