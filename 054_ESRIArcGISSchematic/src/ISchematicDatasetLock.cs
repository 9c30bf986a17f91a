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
    /// Declares a COM interface on the IUnknown layout with no members. Managed code can use it
    /// only to type or cast a native object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("549C8A9E-A9BB-48C0-AA5D-C3EED2753E9F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicDatasetLock
    {
    }
}
