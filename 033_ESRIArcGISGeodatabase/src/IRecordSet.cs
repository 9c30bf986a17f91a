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
    /// A read-only COM interface reached through IUnknown; each member has only a getter, so each
    /// takes one slot in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("655C435D-240A-4E5A-88B7-35C1DDD7F9A9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRecordSet
    {
        /// <summary>
        /// Returns the field collection as an interface pointer.
        /// </summary>
        [DispId(1610678272)]
        IFields Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// IndexerName names the getter get_Cursor, and the recycling flag goes in as a
        /// VARIANT_BOOL, giving a cursor chosen by that flag.
        /// </summary>
        [IndexerName("Cursor")]
        [DispId(1610678273)]
        ICursor this[[In] bool Recycling] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The flag comes back marshaled as VARIANT_BOOL.
        /// </summary>
        [DispId(1610678274)]
        bool IsFeatureCollection { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returns the table as an interface pointer.
        /// </summary>
        [DispId(1610678275)]
        ITable Table { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
