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
    /// Declares no members. Casting a COM object to this type issues QueryInterface with the
    /// attribute's IID and throws InvalidCastException if the object doesn't support it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3CD46F5B-83DE-4081-9E42-4A4738748140"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicInMemoryFeatureClass
    {
    }
}
