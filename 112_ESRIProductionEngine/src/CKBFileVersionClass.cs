namespace ESRI.Production.Engine
{
  using System;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS;
  using ESRI.ArcGIS.esriSystem;
  
  
  [Guid("AD0E2C2C-6C1E-4467-ACAC-14B2DCB3A5BE")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport()]
  public class CKBFileVersionClass : CKBFileVersion, ICDBObject, ICDBVersion, ICKBFileVersion
  {
    
    //Methods
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern UID get_ID();

    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_Creator();

    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_CreationDate();

    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_Editor();

    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_LastMod();

    public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
    /// <summary>
    /// Explicit ICDBVersion members let the same native object answer through that interface,
    /// separate from the public getters above.
    /// </summary>
    extern UID ICDBVersion.ID { [return: MarshalAs(UnmanagedType.Interface)] get; }

    extern string ICDBVersion.Creator { [return: MarshalAs(UnmanagedType.BStr)] get; }

    extern string ICDBVersion.CreationDate { [return: MarshalAs(UnmanagedType.BStr)] get; }

    extern string ICDBVersion.Editor { [return: MarshalAs(UnmanagedType.BStr)] get; }

    extern string ICDBVersion.LastMod { [return: MarshalAs(UnmanagedType.BStr)] get; }

    extern bool ICDBVersion.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
    /// <summary>
    /// Version data crosses as a struct by value; the native side receives a copy, not a reference.
    /// </summary>
    public virtual extern tagCDBVersionData get_Version();

    public virtual extern void set_Version([In] tagCDBVersionData tCDBVersionData);
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_VersionDate();

    public virtual extern void set_VersionDate([In, MarshalAs(UnmanagedType.BStr)] string sVersionDate);
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_Comment();

    public virtual extern void set_Comment([In, MarshalAs(UnmanagedType.BStr)] string sComment);
    public virtual extern cdbVOCompare CompareToVersion([In, MarshalAs(UnmanagedType.Interface)] ICDBVersion pCDBVersion);

    public virtual extern cdbVOCompare CompareToVersionData([In] tagCDBVersionData tCDBVersionData);

    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetVersionString();
    /// <summary>
    /// ICKBFileVersion repeats the ICDBVersion members, so each gets its own explicit
    /// implementation here.
    /// </summary>
    extern UID ICKBFileVersion.ID { [return: MarshalAs(UnmanagedType.Interface)] get; }

    extern string ICKBFileVersion.Creator { [return: MarshalAs(UnmanagedType.BStr)] get; }

    extern string ICKBFileVersion.CreationDate { [return: MarshalAs(UnmanagedType.BStr)] get; }

    extern string ICKBFileVersion.Editor { [return: MarshalAs(UnmanagedType.BStr)] get; }

    extern string ICKBFileVersion.LastMod { [return: MarshalAs(UnmanagedType.BStr)] get; }

    extern bool ICKBFileVersion.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
    extern tagCDBVersionData ICKBFileVersion.Version { get; [param: In] set; }

    extern string ICKBFileVersion.VersionDate { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    extern string ICKBFileVersion.Comment { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    extern cdbVOCompare ICKBFileVersion.CompareToVersion([In, MarshalAs(UnmanagedType.Interface)] ICDBVersion pCDBVersion);

    extern cdbVOCompare ICKBFileVersion.CompareToVersionData([In] tagCDBVersionData tCDBVersionData);

    [return: MarshalAs(UnmanagedType.BStr)]
    extern string ICKBFileVersion.GetVersionString();

    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ICKBFile get_File();

    public virtual extern int get_FileSize();

    public virtual extern bool get_Published();

    public virtual extern cdbVOCompare CompareTo([In, MarshalAs(UnmanagedType.Interface)] ICKBFileVersion pOtherVersion);

    /// <summary>
    /// Returns a success flag rather than throwing; pass an ITrackCancel to allow the copy to be
    /// cancelled or its progress reported.
    /// </summary>
    public virtual extern bool GetLocalCopy([In, MarshalAs(UnmanagedType.BStr)] string sLocation, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetFileName();

    /// <summary>
    /// Restore has no return value, so a failure in the native component surfaces as an exception.
    /// </summary>
    public virtual extern void Restore([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_Metadata();

    public virtual extern void set_Metadata([In, MarshalAs(UnmanagedType.BStr)] string sMetadata);
  }
}
