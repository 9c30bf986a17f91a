// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Declares the same 21 properties as ILasToRasterFunctionArguments2, in the same order, and
    /// then DisconnectFromLasFiles, for 22 properties or 44 accessor slots after IUnknown. The
    /// members are redeclared rather than inherited because a ComImport interface's vtable is built
    /// only from the members it declares itself. Reordering any of them moves later calls onto
    /// different native methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CC195F78-371A-4A68-9CD2-9DF4489529FF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILasToRasterFunctionArguments3
    {
        /// <summary>
        /// The getter returns a wrapper around the native envelope pointer, and assigning null
        /// sends a null pointer.
        /// </summary>
        ESRI.ArcGIS.Geometry.IEnvelope Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        ESRI.ArcGIS.esriSystem.ILongArray ReturnTypesSelected { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        ESRI.ArcGIS.esriSystem.ILongArray ClassTypesSelected { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Passed by value as an 8-byte double; the managed side does no range check before the
        /// call reaches the native object.
        /// </summary>
        double CellWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        bool UseTinning { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType TinToRasterInterpolationType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        ESRI.ArcGIS.DataSourcesRaster.esriRasterLasCellAggregationType CellAggregationType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        ESRI.ArcGIS.DataSourcesRaster.esriRasterLasDataType DataType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        ESRI.ArcGIS.DataSourcesRaster.esriRasterLasVoidFillMethod VoidFillMethod { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        double MaxHoleWidthFilled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        bool IgnoreSpatialReferenceInLasFiles { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// A signed 32-bit integer, limited to -2,147,483,648 through 2,147,483,647, so larger
        /// counts cannot be expressed through this property.
        /// </summary>
        int CacheMaxNumSurfaces { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        double CacheRasterZTolerance { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The getter builds a new managed string from the returned BSTR on every read, and the
        /// BSTR created for the setter lives only for the duration of the call.
        /// </summary>
        string LasFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string LasFolder { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string LasFileVersion { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        double NumPointsTotal { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        double AvgPointSpacing { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        double ZMin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        double ZMax { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Marshalled as VARIANT_BOOL. It is the only member ILasToRasterFunctionArguments2 does
        /// not declare, and it takes zero-based slots 45 and 46, after the 42 slots of the shared
        /// properties.
        /// </summary>
        bool DisconnectFromLasFiles { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
