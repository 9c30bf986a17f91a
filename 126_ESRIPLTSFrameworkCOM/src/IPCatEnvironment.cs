/*
 * Declares the native COM catalog environment, which ties the managers together and answers entry
 * and solution queries. Callers reach the manager set through Managers and walk the entry
 * hierarchy by level with GetAscendant and GetDescendants. They can find entries by path or UID,
 * and find, create or delete solutions. As with the other interfaces here, calls bind by vtable
 * slot in declaration order and failing HRESULTs surface as exceptions. The leading lifecycle and
 * component-lookup members must stay ahead of the catalog-specific ones.
 */
namespace ESRI.PLTS.Framework.COM
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("DE76B3D7-E09C-4A73-9E5B-43B9F5945CC3"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IPCatEnvironment : IEnvironment
    {
        [DispId(0x60010000)]
        string ID { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010001)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Store();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh([In] bool bRecycle);
        /// <summary>
        /// Finds a component by a CLSID given as a string; the next method searches by name
        /// instead, and both pass their input as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComponent FindComponentByCLSID([In, MarshalAs(UnmanagedType.BStr)] string sComponentCLSID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComponent FindComponentByName([In, MarshalAs(UnmanagedType.BStr)] string sComponentName);
        /// <summary>
        /// Getter only, numbered 0x60020002 because the two finders above carry no DispId; it
        /// returns a collection interface pointer.
        /// </summary>
        [DispId(0x60020002)]
        IProductManagerCollection Managers { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The level comes first and the starting entry second. Mixing up their positions is a type
        /// error, because one is an enum and the other an interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntry GetAscendant([In] pcatEntryLevel ePCatEntryLevel, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntry pPCatEntry);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntryCollection GetDescendants([In] pcatEntryLevel ePCatEntryLevel, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntry pPCatEntry);
        /// <summary>
        /// The path is passed as a BSTR; how it is parsed is decided natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntry GetPCatEntryByPath([In, MarshalAs(UnmanagedType.BStr)] string sPath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntry GetPCatEntryById([In, MarshalAs(UnmanagedType.Interface)] UID pUID);
        /// <summary>
        /// Takes and returns nothing; any failure reported by HRESULT reaches the caller as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Validate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatSolution GetSolutionById([In, MarshalAs(UnmanagedType.Interface)] UID pUID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatSolution GetSolutionByName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        /// <summary>
        /// Under default COM marshalling, bVisible crosses as a VARIANT_BOOL, and the spatial
        /// reference goes in as an ICKBSpatialRef interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatSolution CreateSolution([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In] bool bVisible, [In, MarshalAs(UnmanagedType.Interface)] ICKBSpatialRef pCKBAOISpatialRef);
        /// <summary>
        /// The descendants flag comes first, then the solution, then an esriSystem ITrackCancel,
        /// each passed In only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteSolution([In] bool bDeleteDescendants, [In, MarshalAs(UnmanagedType.Interface)] IPCatSolution pPCatSolution, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
    }
}
