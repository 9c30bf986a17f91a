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
    /// Empty IUnknown interface under a fixed GUID; a reference of this type keeps the COM object
    /// alive through its runtime-callable wrapper but exposes no operations.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("71351A06-30B4-4179-8987-ADA38E908D25"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMosaicRastersFunctionArguments
    {
    }
}
