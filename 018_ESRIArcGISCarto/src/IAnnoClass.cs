// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// An IUnknown-based COM interface with no members, so a cast to it performs QueryInterface for
    /// this GUID and exposes nothing to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("996695BF-756F-4932-A5E9-AF6A184E699F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAnnoClass
    {
    }
}
