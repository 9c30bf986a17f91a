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
    /// Imported with an IUnknown vtable and the FOleAutomation type-library flag. As declared, it
    /// supports only identity checks against this IID, such as casts or "is" tests.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FF987212-B977-4348-B4E4-84C63EFBCBD4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IImageServerIdentifyResult
    {
    }
}
