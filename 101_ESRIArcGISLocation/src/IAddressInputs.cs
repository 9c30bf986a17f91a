// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// IUnknown-based, automation-compatible COM interface that declares no methods, so nothing can
    /// be called through it directly; its GUID still lets code cast a COM object to it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7868DC22-F107-4AAD-AD08-D33ECBF9E8BB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAddressInputs
    {
    }
}
