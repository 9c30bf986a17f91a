/*
 * Imports a vtable-based COM interface that exposes read-only audit strings, an identity UID, an
 * equality test and editable Alias and Description text.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// A ComImport interface takes vtable slots only from the members it declares itself. Every
    /// slot of the native object is therefore listed here in native order, whatever interface first
    /// defines it. Reordering or removing one sends later calls to the wrong native method.
    /// </summary>
    [ComImport]
    [Guid("0310A685-3673-4aa9-A7B4-5C3E43E8E74A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface ICKBSpatialRef : ICDBNamedObject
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

        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        [DispId(0x60020000)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020001)]
        string Alias { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60020003)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
