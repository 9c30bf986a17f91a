/*
 * Declares the COM manager for ICDRInstance records. It shares the ICDBManager lifecycle and
 * editability members with ICDBToolVersionManager and adds lookup, enumeration, creation and
 * deletion of instances. New instances are built from an IPCatInstance together with a bHasData
 * flag. IsMaintained returns a bool for a given IPCatInstance. Inherited members are redeclared
 * with new before the additions because the IUnknown-based vtable is laid out strictly in
 * declaration order.
 */
namespace ESRI.PLTS.Framework.COM
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("274C10E3-7382-49FF-BD0E-7397A6299C5B")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface ICDRInstanceManager : ICDBManager
    {
        [DispId(1610678272)]
        new string ID
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610678273)]
        new string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Refresh([In] bool bRecycle);
        [DispId(1610743808)]
        new string LastMod
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610743809)]
        new bool IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        /// <summary>
        /// GetInstance looks records up by a UID object, the same type that ICDRInstance.ID
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICDRInstance GetInstance([In, MarshalAs(UnmanagedType.Interface)] UID ipUID);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICDRInstanceCollection GetAll();
        /// <summary>
        /// CreateInstance returns the new record as an ICDRInstance. DeleteInstance takes that
        /// reference back rather than a UID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICDRInstance CreateInstance([In, MarshalAs(UnmanagedType.Interface)] IPCatInstance pPCatInstance, [In] bool bHasData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMaintained([In, MarshalAs(UnmanagedType.Interface)] IPCatInstance pPCatInstance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteInstance([In, MarshalAs(UnmanagedType.Interface)] ICDRInstance pCDRInstance);
    }
}
