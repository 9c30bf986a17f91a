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
    /// An empty COM interface, so the only thing a cast to it can do is query the object for this
    /// GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8277FCA6-2BF6-4E55-AA50-65DDC309B33A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPSSpecifications
    {
    }
}
