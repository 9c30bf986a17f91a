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
    /// Declares an IUnknown-based COM interface with no members; a reference of this type offers no
    /// calls, only the result of the QueryInterface check.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("36A51EE2-CED2-40FD-9751-FE080B84D767"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRelatedRecordGroup
    {
    }
}
