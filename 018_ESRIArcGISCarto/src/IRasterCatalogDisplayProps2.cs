// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// COM interface with eight read-write properties. Their declared order fixes the vtable slots,
    /// so members must not be reordered or removed.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3824B7BA-86C8-4EC1-98BF-C97B37DF3827"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterCatalogDisplayProps2
    {
        /// <summary>
        /// Plain 32-bit integer passed by value; the managed side enforces no range on it.
        /// </summary>
        int DisplayRasters { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Interface pointer in both directions. The setter is marked In, so the callee receives
        /// the symbol without passing a replacement back.
        /// </summary>
        ISymbol Symbol { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// bool marshals as VARIANT_BOOL by default on a COM interface.
        /// </summary>
        bool UseScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Passed by value as an 8-byte floating-point number.
        /// </summary>
        double TransitionScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        bool RedrawDisplay { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        int DelayDraw { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The enum crosses COM as its underlying integer value.
        /// </summary>
        rstResamplingTypes ResamplingType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Last vtable slot of this interface; any new member must be appended after it.
        /// </summary>
        bool DrawRastersOnly { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
