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
    /// An empty vtable interface: code can cast a COM object to it or pass it on, but can call
    /// nothing on it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FBE905CF-6492-462F-9341-0CB927249DD6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDERasterBand
    {
    }
}
