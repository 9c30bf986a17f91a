/*
 * Gives managed code a COM interface for managing file versions. A caller initializes it with a
 * product environment and can then look up a version by UID, list all versions or only those
 * related to one file, or create and delete versions, while Store, Cancel, Refresh, Clear and
 * Shutdown cover the manager's life cycle. ComImport with this Guid makes the runtime query the
 * COM object for that IID, and calls go through its vtable.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [Guid("9FC51DB4-9E5B-4C04-AFD3-21DBBCE1CC35")]
    public interface ICKBFileVersionManager : ICDBManager
    {
        /// <summary>
        /// Declaration order sets each member's vtable slot, so inserting, removing or reordering
        /// lines here makes later calls land on the wrong native method.
        /// </summary>
        void Store();
        void Cancel();
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        void Shutdown();
        void Refresh([In] bool bRecycle);
        void Clear();
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBFileVersion GetFileVersion([In, MarshalAs(UnmanagedType.Interface)] UID pUID);
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBFileVersionCollection GetAll();
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBFileVersionCollection GetRelatedFileVersions([In, MarshalAs(UnmanagedType.Interface)] ICKBFile ipCKBFile);
        /// <summary>
        /// tVersion crosses as a struct by value, the strings cross as BSTRs, and the file and
        /// cancel tracker cross as interface pointers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBFileVersion CreateFileVersion(
            [In] tagCDBVersionData tVersion,
            [In, MarshalAs(UnmanagedType.BStr)] string sDate,
            [In, MarshalAs(UnmanagedType.BStr)] string sComment,
            [In, MarshalAs(UnmanagedType.Interface)] ICKBFile pCKBFile,
            [In, MarshalAs(UnmanagedType.BStr)] string sFileLocation,
            [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        void DeleteFileVersion([In, MarshalAs(UnmanagedType.Interface)] ICKBFileVersion pCKBFileVersion);
    }
}
