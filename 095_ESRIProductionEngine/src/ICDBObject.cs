/*
 * Declares the shared COM identity contract for production database objects: a read-only UID,
 * creator, editor, creation and last-modified strings, plus an equality test against another
 * object. The runtime binds each member to a vtable slot of the native object, so declaration
 * order decides which native method a call reaches.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), ComImport, Guid("FC4C53E6-6102-489F-962C-4BE59BDB3F5F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICDBObject
    {
        [DispId(1610678272)]
        UID ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610678273)]
        string Creator { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610678274)]
        string CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610678275)]
        string Editor { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610678276)]
        string LastMod { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Takes another ICDBObject as an in-only interface pointer; any comparison rule lives in
        /// the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
    }
}
