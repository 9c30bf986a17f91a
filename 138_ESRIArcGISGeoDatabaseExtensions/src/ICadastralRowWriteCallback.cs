// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Declares no members; a managed cast to it queries the COM object for this IID and throws
    /// InvalidCastException when the object refuses.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("78B65972-E19F-4DBA-A061-4D53959993BA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICadastralRowWriteCallback
    {
    }
}
