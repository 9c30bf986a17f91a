/*
 * Describes a COM model version to managed code. It carries audit fields and a version struct,
 * date and comment that can be set, along with methods that compare it with other versions, format
 * it as a string and reach its workspace. GetWorkspace returns an ArcGIS geodatabase workspace and
 * accepts an ArcGIS cancel tracker, while SetWorkspace takes a file object rather than a
 * workspace.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [Guid("4AE1CD98-9FB2-4AB7-BAE0-668D0918DD8F")]
    public interface ICKBModelVersion : ICDBVersion
    {
        [DispId(1610678272)]
        UID ID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(1610678273)]
        string Creator
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610678274)]
        string CreationDate
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610678275)]
        string Editor
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610678276)]
        string LastMod
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        /// <summary>
        /// Version is a struct copied in both directions, so changing a field of the value read
        /// from the getter alters only the local copy; assign the whole struct back through the
        /// setter.
        /// </summary>
        [DispId(1610743808)]
        tagCDBVersionData Version
        {
            get;
            [param: In]
            set;
        }
        [DispId(1610743810)]
        string VersionDate
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(1610743812)]
        string Comment
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// The three compare methods take a version interface, raw version data or another model
        /// version, and all of them report the result as cdbVOCompare.
        /// </summary>
        cdbVOCompare CompareToVersion([In, MarshalAs(UnmanagedType.Interface)] ICDBVersion pCDBVersion);
        cdbVOCompare CompareToVersionData([In] tagCDBVersionData tCDBVersionData);
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersionString();
        [return: MarshalAs(UnmanagedType.Interface)]
        IWorkspace GetWorkspace([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        void SetWorkspace([In, MarshalAs(UnmanagedType.Interface)] ICKBFile pCKBFile);
        cdbVOCompare CompareTo([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion pCKBModelVersion);
    }
}
