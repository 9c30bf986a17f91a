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
    /// Holds an input raster object and the IDs of two bands, visible and infrared, as COM
    /// properties. Each accessor is an InternalCall bound to a native vtable slot in declaration
    /// order, so the members must not be reordered.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("60A0FB12-2ABA-497A-A3A7-A6947C7CC4F2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INDVIFunctionArguments2
    {
        /// <summary>
        /// Typed as object and marshaled as a bare IUnknown pointer, so the caller can assign a COM
        /// object without casting it to a specific raster interface first.
        /// </summary>
        object Raster { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.IUnknown)] set; }

        /// <summary>
        /// Plain int passed by value in both directions; this declaration checks no range.
        /// </summary>
        int VisibleBandID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Marshaled like VisibleBandID; the two IDs are set independently.
        /// </summary>
        int InfraredBandID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
