/*
 * Binds to a COM coclass describing one entry type and forwards every member to the COM object.
 * The type is reached through ICDBNamedObject and IPCatEntryType, which share ID, Creator,
 * CreationDate, Editor, LastMod and IsEqual. IPCatEntryType adds a read-only Name, writable Alias
 * and Description, and TestFunc. Unlike the relationship and manager classes, its declaration
 * carries no TypeLibType attribute.
 */
namespace ESRI.PLTS.Framework.COM
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS.esriSystem;

    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("A0EA7BDB-9BEE-4526-8F30-0E18741ED642")]
    public class PCatEntryTypeClass : IPCatEntryType, ICDBObject, ICDBNamedObject, PCatEntryType
    {
        /// <summary>
        /// This public IsEqual is callable on the class reference, while the explicit
        /// ICDBNamedObject and IPCatEntryType versions below answer only through those interface
        /// casts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

        /// <summary>
        /// ID returns a COM UID, and the other getters return BSTR-converted strings, with the
        /// dates arriving as plain text.
        /// </summary>
        extern UID ICDBNamedObject.ID { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern string ICDBNamedObject.Creator { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern string ICDBNamedObject.CreationDate { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern string ICDBNamedObject.Editor { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern string ICDBNamedObject.LastMod { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool ICDBNamedObject.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

        /// <summary>
        /// The same members are repeated for IPCatEntryType and forward to the same COM object.
        /// </summary>
        extern UID IPCatEntryType.ID { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern string IPCatEntryType.Creator { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern string IPCatEntryType.CreationDate { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern string IPCatEntryType.Editor { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern string IPCatEntryType.LastMod { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IPCatEntryType.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

        /// <summary>
        /// Name has only a getter, so it can't be changed through this class, while Alias and
        /// Description below can be set.
        /// </summary>
        extern string IPCatEntryType.Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Setters pass the string in as a BSTR. A null string goes across as a null BSTR, and the
        /// COM object decides how to treat it.
        /// </summary>
        extern string IPCatEntryType.Alias { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        extern string IPCatEntryType.Description { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// TestFunc takes and returns nothing, so any effect it has happens inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TestFunc();
    }
}
