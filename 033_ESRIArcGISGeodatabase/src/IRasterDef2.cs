// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// A COM interface reached through IUnknown with four property pairs. Each getter comes before
    /// its setter, and the pairs take slots in the order declared.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1D86A2B3-69A7-45E4-8CA3-8B981649BF43"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterDef2
    {
        /// <summary>
        /// The description text is marshaled as a BSTR both ways.
        /// </summary>
        string Description { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The spatial reference crosses as a COM interface pointer.
        /// </summary>
        ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// With no MarshalAs, a bool in a COM interop method is marshaled as VARIANT_BOOL, so true
        /// travels as -1 and false as 0.
        /// </summary>
        bool IsManaged { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// This flag is marshaled as VARIANT_BOOL, the same way as IsManaged.
        /// </summary>
        bool IsRasterDataset { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
