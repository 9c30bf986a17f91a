// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// COM interface for one stored version of a file, reached through its IUnknown vtable, so
    /// slots follow declaration order exactly. The first members give the object's identity and
    /// audit strings, the middle ones read, set and compare version data, and the rest reach the
    /// file contents. Adding, removing or reordering any member shifts every later slot and makes
    /// calls land on the wrong native method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("474B0FF2-C483-43B1-B547-0D3128BED235"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICKBFileVersion
    {
        UID ID { [return: MarshalAs(UnmanagedType.Interface)] get; }
        string Creator { [return: MarshalAs(UnmanagedType.BStr)] get; }
        string CreationDate { [return: MarshalAs(UnmanagedType.BStr)] get; }
        string Editor { [return: MarshalAs(UnmanagedType.BStr)] get; }
        string LastMod { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// IsEqual accepts any ICDBObject, not only another file version, and compares it with this
        /// object.
        /// </summary>
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        /// <summary>
        /// tagCDBVersionData is a struct, so the getter returns a copy; change the version by
        /// assigning a whole struct back through the setter.
        /// </summary>
        tagCDBVersionData Version { get; [param: In] set; }
        string VersionDate { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string Comment { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Two ways to compare: CompareToVersion takes another ICDBVersion object, while
        /// CompareToVersionData takes a raw tagCDBVersionData value; both report the outcome as a
        /// cdbVOCompare.
        /// </summary>
        cdbVOCompare CompareToVersion([In, MarshalAs(UnmanagedType.Interface)] ICDBVersion pCDBVersion);
        cdbVOCompare CompareToVersionData([In] tagCDBVersionData tCDBVersionData);
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersionString();
            /// <summary>
            /// From here on members have no MarshalAs, so the interface results and string or bool
            /// values use the default COM interop marshalling for interface methods.
            /// </summary>
            ESRI.Production.Engine.ICKBFile File { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        int FileSize { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        bool Published { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetFileName();
        /// <summary>
        /// GetLocalCopy receives a destination path in bstrPath plus an ITrackCancel for progress
        /// or cancellation, and reports its outcome as a bool rather than throwing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetLocalCopy(string bstrPath, ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        /// <summary>
        /// Restore also takes an ITrackCancel and returns nothing, so failures surface only as COM
        /// errors turned into exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Restore(ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
    }
}
