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
    /// Imports a COM interface without members on the IUnknown layout. Casting to it succeeds only
    /// when the native object reports support for this interface identifier.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9E854A60-2B8F-4B3F-B515-9999EB9ADA5E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicAttributeConstant
    {
    }
}
