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
    /// Repeats IRasterPyramid2's three members in the same order, then adds the current level, the
    /// resampling method and a build call with an explicit level and method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("05A04CAA-0869-4290-94EA-D836E8B85450"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterPyramid3
    {
        bool Present { get; }

        ESRI.ArcGIS.Geodatabase.IPnt MinimumSize { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [param: System.Runtime.InteropServices.In] set; }

        void Create();

        /// <summary>
        /// Read-only int.
        /// </summary>
        int PyramidLevel { get; }

        /// <summary>
        /// Read-only enum, returned as its integer value.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.rstResamplingTypes PyramidResamplingMethod { get; }

        /// <summary>
        /// Both arguments pass by value, and the enum crosses as an integer.
        /// </summary>
        void BuildPyramid(int maxLevel, ESRI.ArcGIS.Geodatabase.rstResamplingTypes Method);
    }
}
