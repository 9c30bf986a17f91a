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
    /// Empty COM interface keyed by its GUID; casting to it confirms the object supports this IID,
    /// while the property access lives on the numbered successor interfaces.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4978AAA2-DD29-4757-B134-E9B7F7E7C7A4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INDVIFunctionArguments
    {
    }
}
