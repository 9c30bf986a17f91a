// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// An IUnknown-derived COM interface with an empty body; casting tests support for this GUID,
    /// and no methods are reachable from C# through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CC4C42F2-2FBA-4ED1-B3F1-4DFEEC5D3553"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IReferenceDataTable2
    {
    }
}
