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
    /// It has no members, so the only use of this type is a cast, which checks support through
    /// QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B5F0EB21-E362-4370-B8CF-C124D39FEADB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITimeTableDefinition
    {
    }
}
