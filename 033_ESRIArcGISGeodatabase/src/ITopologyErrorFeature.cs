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
    /// Declares an empty COM interface keyed by its IID; code can hold or pass such a reference,
    /// but calls nothing through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BD4B04F6-1066-49F8-9048-A65776F61366"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITopologyErrorFeature
    {
    }
}
