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
    /// An empty COM interface; a cast to it succeeds only when the object answers QueryInterface
    /// for this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D0B2BB6E-840D-47F5-B8EE-D823E755E973"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDatasetNameFileStat
    {
    }
}
