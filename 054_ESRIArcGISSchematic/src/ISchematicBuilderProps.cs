// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Imports a COM interface on the IUnknown layout with no declared members. Code can test an
    /// object for it by casting, but cannot read or set anything through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4B1DAA0F-5F98-4FE8-AC47-821AD78A7A34"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicBuilderProps
    {
    }
}
