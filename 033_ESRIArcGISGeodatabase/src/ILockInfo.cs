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
    /// Reads the lock holder's user name and the kind of lock from a COM object; both properties
    /// are get-only, so this interface cannot change lock state.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2655BA33-52E5-4BF8-AE20-951E39B8FCDD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILockInfo
    {
        /// <summary>
        /// Calls through this vtable do not use the DispId.
        /// </summary>
        [DispId(1610678272)]
        string UserName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610678273)]
        esriLockType LockType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
