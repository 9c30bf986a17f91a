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
    /// Declares no methods. Using it means casting a COM object, which queries for the IID above
    /// and raises InvalidCastException when the object lacks that interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3D669F88-F2B6-4585-BFFE-AB3824ADDEF9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicObjectClassContainer
    {
    }
}
