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
    /// Imports a COM interface with an IUnknown vtable layout and zero members. Any methods added
    /// must be listed in exact native slot order to be called correctly.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("80F80705-E3C7-4D8F-97EB-ED8B9C61B3E8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapCacheStorageFormatConvertor
    {
    }
}
