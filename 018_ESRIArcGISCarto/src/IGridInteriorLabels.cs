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
    /// Empty COM interface; an as cast returns null instead of throwing when the COM object's
    /// QueryInterface rejects this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0974CFB2-5BD3-460A-B27C-9D71984C4336"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGridInteriorLabels
    {
    }
}
