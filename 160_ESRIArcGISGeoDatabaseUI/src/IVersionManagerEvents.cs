// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseUI
{
    /// <summary>
    /// This interface is IDispatch-only, so calls bind by the DispIds below rather than by
    /// declaration order, and each DispId must match the one the COM source fires.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("C414336D-275F-408A-9238-305C0BD95B5D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IVersionManagerEvents
    {
        /// <summary>
        /// DispIds 1, 2 and 3 are the created, deleted and renamed callbacks, and each passes one
        /// IVersion interface pointer and returns nothing.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnVersionCreated([In, MarshalAs(UnmanagedType.Interface)] IVersion pVersion);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnVersionDeleted([In, MarshalAs(UnmanagedType.Interface)] IVersion pVersion);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnVersionRenamed([In, MarshalAs(UnmanagedType.Interface)] IVersion pVersion);
    }
}
