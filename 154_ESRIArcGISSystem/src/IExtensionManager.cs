// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Single-member lookup interface.
    /// </summary>
    [ComImport, Guid("70869F51-7EF4-44C9-B834-7548F297DE8E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IExtensionManager
    {
        /// <summary>
        /// Any value the caller passes is sent as a VARIANT, and the match is returned as an
        /// IExtension interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IExtension FindExtension([In, MarshalAs(UnmanagedType.Struct)] object nameOrID);
    }
}
