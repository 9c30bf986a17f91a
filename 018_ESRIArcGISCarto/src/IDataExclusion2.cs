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
    /// Not derived from IDataExclusion; the runtime treats the two as separate IIDs, each queried
    /// on its own cast.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("568F690A-67A0-4CE7-8EE6-18CBA801E611"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataExclusion2
    {
    }
}
