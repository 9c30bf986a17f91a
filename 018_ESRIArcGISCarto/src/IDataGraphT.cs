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
    /// Appears as the first parameter of each IDataGraphTEvents method, where it crosses as an
    /// interface pointer; it declares no members of its own.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2A85764D-0BD2-4C33-8954-3A98735CB2D0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataGraphT
    {
    }
}
