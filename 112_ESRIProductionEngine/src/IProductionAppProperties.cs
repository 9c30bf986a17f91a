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
    /// Read-only view with two getters in vtable order, CurrentProductID then CurrentProductPath;
    /// IProductionAppPropertiesAdmin repeats both with setters but, being a separate interface,
    /// uses its own slot layout.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("406243D1-76E3-4284-8D12-1CC4C6A7DC9D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductionAppProperties
    {
        ESRI.ArcGIS.esriSystem.UID CurrentProductID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// With no MarshalAs, the string crosses as a BSTR, the default for strings on COM
        /// interface members.
        /// </summary>
        string CurrentProductPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
