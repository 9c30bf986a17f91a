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
    /// Declares a memberless COM interface on the IUnknown layout, which serves only as a cast
    /// target for native objects answering this identifier.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("06ADDBBF-3EE3-4E47-8421-27CDFE045159"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicDiagramClassLayer
    {
    }
}
