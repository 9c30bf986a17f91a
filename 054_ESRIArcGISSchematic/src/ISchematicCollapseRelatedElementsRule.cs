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
    /// Declares a memberless COM interface on the IUnknown layout. A native object cast to it
    /// exposes nothing callable, so the cast acts only as a capability check.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3218E968-A843-49E1-B864-DD41D0FE53CA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicCollapseRelatedElementsRule
    {
    }
}
