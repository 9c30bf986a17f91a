/*
 * Declares the COM manager for tool version records. It inherits the ICDBManager members for
 * initializing with an IProductEnvironment, refreshing, storing, cancelling and shutting down. It
 * adds enumeration, creation, update and deletion of ICDBToolVersion objects, several of them
 * keyed by UID. Base members are redeclared with new ahead of the additions because an
 * IUnknown-based import takes no inherited slots, so moving any member would call a different
 * native method. ICDBUpgrade receives a manager of this type for both Compare and Upgrade.
 */
namespace ESRI.PLTS.Framework.COM
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("F7326BBE-9A94-42FD-93FB-7B751EEF1216")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface ICDBToolVersionManager : ICDBManager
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
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Store, Cancel, Initialize, Shutdown and Refresh are the inherited lifecycle members.
        /// Only Refresh takes an argument, the bRecycle flag.
        /// </summary>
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
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICDBToolVersion GetToolVersion([MarshalAs(UnmanagedType.Interface), In] UID ipUID);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICDBToolVersionCollection GetAll();
        /// <summary>
        /// CreateToolVersion takes the version data by value, the date and comment as BSTR strings,
        /// and the tool's UID. It hands the new record back as an ICDBToolVersion.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICDBToolVersion CreateToolVersion(
            [In] tagCDBVersionData oCDBVersionData, 
            [MarshalAs(UnmanagedType.BStr), In] string sVersionDate, 
            [In, MarshalAs(UnmanagedType.BStr)] string sComment, 
            [In, MarshalAs(UnmanagedType.Interface)] UID ipToolID);
        /// <summary>
        /// GetRelatedToolVersions narrows the result to one tool UID, while GetAll takes no filter
        /// at all.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICDBToolVersionCollection GetRelatedToolVersions([In, MarshalAs(UnmanagedType.Interface)] UID ipToolID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteToolVersion([MarshalAs(UnmanagedType.Interface), In] ICDBToolVersion pCDBToolVersion);
        /// <summary>
        /// UpdateToolVersion identifies its target by a tool UID and a replacement
        /// tagCDBVersionData. DeleteToolVersion instead needs the ICDBToolVersion reference itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateToolVersion([MarshalAs(UnmanagedType.Interface), In] UID pToolID, [In] tagCDBVersionData tNewVersionData);
        /// <summary>
        /// GetToolLastMod takes a UID and a bRecycle flag like the one Refresh takes, and returns
        /// the modification stamp as a BSTR string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetToolLastMod([MarshalAs(UnmanagedType.Interface), In] UID ipUID, [In] bool bRecycle);
    }
}
