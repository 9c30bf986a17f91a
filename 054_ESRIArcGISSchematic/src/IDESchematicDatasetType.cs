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
    /// Has no members, so callers can hold, pass and cast it but call nothing through it. Added
    /// members take vtable slots in order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("22057B6B-522F-4422-841A-AEB8626EFD85"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDESchematicDatasetType
    {
    }
}
