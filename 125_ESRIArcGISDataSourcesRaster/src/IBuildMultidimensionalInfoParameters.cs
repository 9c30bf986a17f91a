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
    /// Imports an IUnknown-derived COM interface with no members, so holding a reference typed as
    /// it only keeps the COM object alive and identifiable.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("24753AE6-F82C-4E23-AA05-41DA2AAB8CEF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBuildMultidimensionalInfoParameters
    {
    }
}
