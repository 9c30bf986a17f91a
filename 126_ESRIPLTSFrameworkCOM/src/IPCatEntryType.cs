/*
 * Describes a catalog entry type as seen through a native COM object: a UID identity, audit
 * strings, an equality test, and editable naming text. Calls bind by vtable slot in declaration
 * order. The 0x6001 DispId group, IsEqual, the 0x6002 group and TestFunc therefore must keep the
 * order written here. Moving any member shifts every later slot and sends calls to the wrong
 * native function.
 */
namespace ESRI.PLTS.Framework.COM
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("D31EAB67-05F4-4DCE-AB64-74C380885AED"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IPCatEntryType : ICDBNamedObject
    {
        /// <summary>
        /// ID returns a UID interface, unlike the manager interfaces, whose ID is a BSTR.
        /// </summary>
        [DispId(0x60010000)]
        UID ID { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60010001)]
        string Creator { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Dates come back as strings, not DateTime, so any parsing is up to the caller.
        /// </summary>
        [DispId(0x60010002)]
        string CreationDate { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010003)]
        string Editor { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010004)]
        string LastMod { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Accepts any ICDBObject, so an entry type can be compared against objects of other kinds.
        /// The bool result is converted from a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

        [DispId(0x60020000)]
        string Name { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Alias and Description each take two vtable slots, getter then setter. Their DispIds skip
        /// 0x60020002, so DispIds cannot be read as slot positions.
        /// </summary>
        [DispId(0x60020001)]
        string Alias { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60020003)]
        string Description { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// TestFunc holds the last declared slot. A member added after it maps past the end of the
        /// native table unless the native interface grows to match.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TestFunc();
    }
}
