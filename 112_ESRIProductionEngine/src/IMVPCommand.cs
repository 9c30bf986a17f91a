// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Declares a COM command with execute, roll-back and initialize calls. Execute receives only a
    /// message sink and a cancel tracker, so within this interface the product library, catalog
    /// objects and check-in options reach the command only through Initialize's arguments.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BC127402-3953-4E49-8B99-F9D80820BE4C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMVPCommand
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute([In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rollback();
        /// <summary>
        /// The three trailing bools are the overwrite-version, keep-checked-out and keep-local-copy
        /// flags. They are positional, so swapping two of them still compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductLibrary ipProductLibrary, [MarshalAs(UnmanagedType.Interface), In] IPCatInfoExtension ipPCatInfoExtension, [MarshalAs(UnmanagedType.Interface), In] IPCatProductCollection ipPCatProduct, [In] productionCheckinResolveOptions enumResolveConflicts, [MarshalAs(UnmanagedType.BStr), In] string bstrComment, [In] bool blnOverWriteVersion, [In] bool blnKeepCheckedOut, [In] bool blnKeepLocalCopy);
    }
}
