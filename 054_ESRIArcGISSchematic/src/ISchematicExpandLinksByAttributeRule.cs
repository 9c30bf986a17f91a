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
    /// Declares a COM interface on the IUnknown layout with no members. A successful cast shows
    /// that the native object supports this identifier, and nothing more.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("29A82B13-E678-4D92-98B6-848CDB701A5B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicExpandLinksByAttributeRule
    {
    }
}
