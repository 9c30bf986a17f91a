// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Adds nothing new; it repeats all four IAGSServerObjectName properties with new, since a
    /// derived COM interop interface must list inherited slots itself to match the native layout.
    /// </summary>
    [ComImport]
    [Guid("E2001E39-431B-4FB3-8040-1A76DF969F2D")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAGSServerObjectName2 : IAGSServerObjectName
    {
        /// <summary>
        /// Name, Type, URL and AGSServerConnectionName must stay in this order; moving one would
        /// make a get or set land on another property's slot.
        /// </summary>
        new string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        new string Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        new string URL
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        /// <summary>
        /// This is the last of the repeated members; anything added to this interface would follow
        /// its setter slot.
        /// </summary>
        new IAGSServerConnectionName AGSServerConnectionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
    }
}
