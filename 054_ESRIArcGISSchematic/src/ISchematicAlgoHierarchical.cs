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
    /// Declares a COM interface with no members on the IUnknown layout. Managed code can only cast
    /// or query a native object for it and cannot call anything through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("104A7B9E-9998-49CE-BD6A-124F660D12EC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicAlgoHierarchical
    {
    }
}
