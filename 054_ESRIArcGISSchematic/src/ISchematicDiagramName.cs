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
    /// Declares an empty COM interface on the IUnknown layout. Managed code can hold a native
    /// object through it but cannot invoke anything.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C3DEB6B9-8255-4647-8E8B-B92CD18BEAFF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicDiagramName
    {
    }
}
