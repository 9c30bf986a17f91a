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
    /// The GUID is the IID the runtime requests on a cast; an object that does not return it makes
    /// a direct cast throw InvalidCastException.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6D13D815-16B2-4780-A260-5AA6B103BB26"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICenterAndScale
    {
    }
}
