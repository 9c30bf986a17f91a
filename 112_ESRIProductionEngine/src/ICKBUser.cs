/*
 * COM interface for a user record over ICDBNamedObject, bound through its IUnknown vtable in
 * declaration order. It first repeats the object's identity and audit strings and the named-object
 * members, then adds read-write FirstName, LastName and UserName. Because calls go by slot
 * position, inserting or reordering members breaks every call to a later member.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [Guid("F4077BEA-0385-4881-8853-F35041680FB6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface ICKBUser : ICDBNamedObject
    {
        [DispId(0x60010000)]
        UID ID { [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60010001)]
        string Creator { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010002)]
        string CreationDate { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010003)]
        string Editor { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010004)]
        string LastMod { [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// IsEqual compares this user with any ICDBObject passed in.
        /// </summary>
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        [DispId(0x60020000)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Alias and Description can be set, while Name above has only a getter.
        /// </summary>
        [DispId(0x60020001)]
        string Alias { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60020003)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// These three properties carry no MarshalAs, so their strings use the default COM interop
        /// string marshalling for interface members.
        /// </summary>
        string FirstName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        string LastName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        string UserName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
