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
    /// Declares a COM interface on the IUnknown layout with no methods or properties. Managed code
    /// can hold and pass it around but cannot call through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C79EADCC-8AB1-4CEB-9228-F623BF09A3D0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicAttributeDesign
    {
    }
}
