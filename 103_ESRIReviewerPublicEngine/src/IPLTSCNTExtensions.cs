/*
 * Declares two COM interfaces for validation extensions that share one shape and differ only in
 * their target, which is a whole object class in one and a selection set in the other. OnCreate
 * receives a hook passed as IDispatch. Execute takes the target plus an argument string and
 * returns an IPLTSErrorCollection. Name, the two descriptions and Bitmap are read-only properties.
 * Both interfaces derive from IUnknown, so member order fixes the vtable layout and each property
 * getter takes a slot of its own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("06998C03-54FB-4576-B918-3F380DE31E73")]
    public interface IPLTSCNTObjectClassValExtension
    {
        [DispId(1610678272)]
        string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// The hook is marshaled as IDispatch, so the object passed must be COM-visible and support
        /// late binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);

        /// <summary>
        /// All options come in as one BSTR, and how that string is parsed is left to the
        /// implementing extension.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPLTSErrorCollection Execute([In, MarshalAs(UnmanagedType.Interface)] IObjectClass validateMe, [In, MarshalAs(UnmanagedType.BStr)] string arguments);

        [DispId(1610678275)]
        string LongDescription
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [DispId(1610678276)]
        string ShortDescription
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Bitmap is exposed as a plain int, not as an image object.
        /// </summary>
        [DispId(1610678277)]
        int Bitmap
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
    }

    /// <summary>
    /// This interface keeps the same member order as IPLTSCNTObjectClassValExtension but has a
    /// different GUID, so COM treats the two as separate interfaces. An extension must implement
    /// each one it supports.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("1201B5B5-F3D6-49F4-8811-3EE3D61DABC3")]
    public interface IPLTSCNTSelectionSetValExtension
    {
        [DispId(1610678272)]
        string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);

        /// <summary>
        /// Execute receives an ISelectionSet instead of an IObjectClass and otherwise matches the
        /// object-class variant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPLTSErrorCollection Execute([In, MarshalAs(UnmanagedType.Interface)] ISelectionSet validateMe, [In, MarshalAs(UnmanagedType.BStr)] string arguments);

        [DispId(1610678275)]
        string LongDescription
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [DispId(1610678276)]
        string ShortDescription
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [DispId(1610678277)]
        int Bitmap
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
    }
}
