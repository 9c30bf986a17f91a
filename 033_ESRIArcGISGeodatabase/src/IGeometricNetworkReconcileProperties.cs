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
    /// This is a member-less marker type. Casting a COM object to it succeeds only when the object
    /// answers QueryInterface for this Guid, and it adds no callable slots beyond IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8F5B1F23-0686-4898-94A6-43DB7D42BE13"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeometricNetworkReconcileProperties
    {
    }
}
