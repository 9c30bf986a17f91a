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
    /// A memberless COM interface flagged for OLE Automation; casting a COM object to it succeeds
    /// only when the object supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C63EC6A6-3417-4599-832A-EAC13C9F425D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRelatedRecordSet
    {
    }
}
