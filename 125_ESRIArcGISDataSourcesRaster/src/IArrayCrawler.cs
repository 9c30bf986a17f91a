// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Imports a COM interface with no methods, so its vtable holds only the three IUnknown slots;
    /// callers can hold or cast it but invoke nothing.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0B1CE5DB-798F-461F-B991-681F7C956AF5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IArrayCrawler
    {
    }
}
