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
    /// Widens the raster description with origin, block size, pyramid levels, spatial references,
    /// band count, pixel type, NoData and format. Several members repeat IRasterInfo but sit under
    /// another GUID and in another order, so slot positions cannot be carried over between the two.
    /// Each getter and setter takes one slot in the order written.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9E5485B4-2423-4A30-8F5A-AF825433ABAD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterInfo2
    {
        /// <summary>
        /// Origin is a geometry IPoint, unlike CellSize below, which is a geodatabase IPnt.
        /// </summary>
        ESRI.ArcGIS.Geometry.IPoint Origin { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Block dimensions are plain ints passed by value both ways.
        /// </summary>
        int BlockWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Its slots fall right after BlockWidth's; moving either property shifts every later slot.
        /// </summary>
        int BlockHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Nothing in this declaration limits the level values passed in either direction.
        /// </summary>
        int FirstPyramidLevel { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        int MaximumPyramidLevel { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Same transform property as in IRasterInfo, reached through this interface's slot.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IGeodataXform GeodataXform { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Getter only, while NativeSpatialReference below also has a setter.
        /// </summary>
        ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        ESRI.ArcGIS.Geometry.IEnvelope Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// The setter passes the reference in as an interface pointer.
        /// </summary>
        ESRI.ArcGIS.Geometry.ISpatialReference NativeSpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Unlike IRasterInfo, this interface can set NativeExtent.
        /// </summary>
        ESRI.ArcGIS.Geometry.IEnvelope NativeExtent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        ESRI.ArcGIS.Geodatabase.IPnt CellSize { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Width and Height stay read-only, as in IRasterInfo.
        /// </summary>
        int Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        int Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Band count can be set here, unlike Width and Height.
        /// </summary>
        int BandCount { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The pixel type enum crosses as its underlying integer.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.rstPixelType PixelType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// NoData crosses as a VARIANT, so it can carry a single number or an array, whatever the
        /// caller boxes.
        /// </summary>
        object NoData { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// Each bool here marshals as VARIANT_BOOL, the COM interop default for interface members.
        /// </summary>
        bool Resampling { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        bool SupportBandSelection { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Format marshals as a BSTR in both directions.
        /// </summary>
        System.String Format { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
