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
    /// Four methods on zero-based slots 3 to 6, in the order Add, Get, Empty, Snap.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("09FAA9B3-BEBB-470C-9B13-925BA41DA0A8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMosaicLODInfos
    {
        void Add([In] double Resolution, [In] double LOD);

        /// <summary>
        /// Both results come back through out parameters rather than a return value.
        /// </summary>
        void Get([In] int index, out double pResolution, out double pLOD);

        void Empty();

        /// <summary>
        /// Takes a resolution and a resampling hint, and writes the resulting resolution and LOD to
        /// the two out parameters.
        /// </summary>
        void Snap([In] double Resolution, [In] esriRasterResamplingHint hint, out double pResolution, out double pLOD);
    }
}
