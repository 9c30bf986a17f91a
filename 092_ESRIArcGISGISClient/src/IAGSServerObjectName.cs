// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Names a server object through four properties that can each be read and written; each
    /// property takes two vtable slots, getter then setter, in the order declared.
    /// </summary>
    [ComImport]
    [Guid("7B7D8BB3-D451-4B29-A2A7-1DCEFB80C378")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAGSServerObjectName
    {
        /// <summary>
        /// The string crosses as a BSTR in both directions.
        /// </summary>
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        /// <summary>
        /// Type and URL use the same BSTR marshalling as Name.
        /// </summary>
        string Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        string URL
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        /// <summary>
        /// Links the object name to an IAGSServerConnectionName, whose ConnectionProperties carries
        /// the connection settings.
        /// </summary>
        IAGSServerConnectionName AGSServerConnectionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
    }
}
