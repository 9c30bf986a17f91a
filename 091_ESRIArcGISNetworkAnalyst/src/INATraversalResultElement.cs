// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Marks objects by the COM interface ID above. It declares no members, so casting to it only
    /// tests whether the COM object supports it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("280F32C5-009B-4080-A6C2-BAA67198D630"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INATraversalResultElement
    {
    }
}
