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
    /// With no members, this type serves only for casts and type checks. Those cast through
    /// QueryInterface on the IID above and fail with InvalidCastException when the object lacks it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E3B9377D-CB42-4FCB-A18B-11B3BC4ABD5B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicInMemoryFeatureNodeFlags
    {
    }
}
