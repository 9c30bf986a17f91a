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
    /// Declares a COM interface of nine read-write properties that a caller fills in on one COM
    /// object: a raster passed as an untyped COM reference, plus numeric and boolean settings.
    /// Every accessor is an InternalCall stub dispatched through the COM vtable in declaration
    /// order, so the members must keep their order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("948D4B5A-C6A8-4F48-B3AA-1CE6A713C4EF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISegmentMeanShiftFunctionArguments2
    {
        /// <summary>
        /// Typed as object and marshaled as IUnknown, so the compiler accepts any value here and
        /// the receiving COM object, not this declaration, decides which kinds of raster it takes.
        /// </summary>
        object Raster { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.IUnknown)] set; }

        /// <summary>
        /// The spectral settings are doubles while the spatial ones are ints, so only the spectral
        /// ones can take fractional values.
        /// </summary>
        double SpectralRadius { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        int SpatialRadius { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        double SpectralDetail { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        int SpatialDetail { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        int MinNumPixelsPerSegment { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        int AddedFrameWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        bool BoundariesOnly { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        int NumThreadsToUse { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
