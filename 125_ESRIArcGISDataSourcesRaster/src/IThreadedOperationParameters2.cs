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
    /// Calls bind by vtable position: the ServerName accessors come first, then NumThreads, then
    /// RecommendedNumThreads.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F721DE89-C050-404B-8E81-3C45F9C708ED"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IThreadedOperationParameters2
    {
        /// <summary>
        /// A BSTR string; a null value crosses as a null BSTR.
        /// </summary>
        string ServerName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        int NumThreads { get; [param: In] set; }

        /// <summary>
        /// The argument is passed by ref, so the caller's current int goes in and the callee may
        /// overwrite it. It must be assigned before the call.
        /// </summary>
        void RecommendedNumThreads(ref int pRecommendedNumThreads);
    }
}
