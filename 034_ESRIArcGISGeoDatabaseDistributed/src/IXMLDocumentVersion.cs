// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    /// <summary>
    /// A memberless COM interface identified by its GUID. An object can be cast to it or passed
    /// along, but this declaration offers no calls.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("235864A9-99AB-4109-B3B7-57331B2F1957"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IXMLDocumentVersion
    {
    }
}
