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
    /// An FOleAutomation, IUnknown-based interface with no members, so its only use from .NET is
    /// checking whether a COM object exposes this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("ADA9B8B1-B74C-4CB0-B188-90EBD8860880"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBufferProcessingParameter
    {
    }
}
