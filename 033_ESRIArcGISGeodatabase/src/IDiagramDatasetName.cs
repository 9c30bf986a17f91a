// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Has no members; a cast to it asks the object for the Guid above and throws
    /// InvalidCastException if it is unsupported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2EA18A18-F255-4C94-B3C9-A35260D6663F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDiagramDatasetName
    {
    }
}
