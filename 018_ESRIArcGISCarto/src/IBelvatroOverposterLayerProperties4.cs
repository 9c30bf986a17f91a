// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// A distinct IID with an empty body; a successful cast shows only that the object answers
    /// QueryInterface for this GUID, not that it supports the other variants.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DAF6C514-6C6C-4DC3-A2CE-158FE32C40A6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBelvatroOverposterLayerProperties4
    {
    }
}
