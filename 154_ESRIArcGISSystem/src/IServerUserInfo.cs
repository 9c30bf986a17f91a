// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Reports a user's name and roles from the native server through two getter slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7A4E80E2-8176-4271-A0E4-CAE607AD8816"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerUserInfo
    {
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Roles is returned as an IEnumBSTR interface pointer rather than as an array.
        /// </summary>
        IEnumBSTR Roles { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
