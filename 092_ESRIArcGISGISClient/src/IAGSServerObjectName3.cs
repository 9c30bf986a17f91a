// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Keeps the four inherited properties first, in base order, then appends NameString2,
    /// ParentType and Capabilities, each again a getter slot followed by a setter slot.
    /// </summary>
    [ComImport]
    [Guid("CA836D40-A2A1-4D97-80B9-00EB984CD307")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAGSServerObjectName3 : IAGSServerObjectName2
    {
        /// <summary>
        /// Redeclared so the slot numbering of IAGSServerObjectName2 carries over unchanged; moving
        /// any redeclared member breaks every call after it.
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
        /// The only interface-typed property in the list; its accessor pair passes an
        /// IAGSServerConnectionName pointer.
        /// </summary>
        new IAGSServerConnectionName AGSServerConnectionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }

        /// <summary>
        /// The first slot pair beyond the inherited layout, holding a read-write BSTR string.
        /// </summary>
        string NameString2
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        /// <summary>
        /// A read-write string, marshalled as a BSTR like the other members.
        /// </summary>
        string ParentType
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        /// <summary>
        /// A read-write BSTR string and the final slot pair; new members belong after it.
        /// </summary>
        string Capabilities
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }
    }
}
