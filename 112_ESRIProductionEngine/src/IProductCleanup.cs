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
    /// Read-only identity and state for a cleanup unit (ID, version, name, solution name, last
    /// modification and editable flag) and a Cleanup call that returns an array of strings.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0C761DAE-6AC2-4FFC-8B39-D937439807B7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductCleanup
    {
        string ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Version is a tagCDBVersionData value type, not an interface pointer.
        /// </summary>
        tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        string SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// IsEditable is marshaled as VARIANT_BOOL, which is the default for bool in COM interop.
        /// </summary>
        bool IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Takes a cancel tracker and returns an IBSTRArray wrapper; a failing HRESULT is thrown as
        /// an exception instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBSTRArray Cleanup([In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
    }
}
