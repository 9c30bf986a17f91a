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
    /// This declares no members, so a COM object is usable as this type only after a cast whose
    /// QueryInterface for this Guid succeeds; otherwise InvalidCastException is thrown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("84E05B0E-D2CC-4C7F-9C8B-5EDDDEE421D6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeometricNetworkName
    {
    }
}
