// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// An IUnknown-based automation interface with no declared methods. Its attributes sit on one
    /// line but mean the same as the stacked form used elsewhere.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B7B97056-7C03-4B89-B9D8-A56E6DE37B6C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IWMSLayerDescription
    {
    }
}
