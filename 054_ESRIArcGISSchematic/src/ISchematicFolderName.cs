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
    /// Declares an empty COM interface on the IUnknown layout. Any members added must mirror the
    /// native vtable order or calls will reach the wrong methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("AAB26961-0296-4E52-83A9-E56A1E371874"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicFolderName
    {
    }
}
