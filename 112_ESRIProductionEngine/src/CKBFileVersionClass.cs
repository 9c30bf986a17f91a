/*
 * Exposes a COM coclass, identified by the GUID below, to .NET as a class whose members have no
 * managed bodies, so the runtime sends each call to the COM object through the interface that
 * declares it. Three implemented interfaces share the version members (ID, Creator, dates,
 * IsEqual), so the public virtual members and the explicit ICDBVersion and ICKBFileVersion members
 * reach the same object whichever interface a caller holds. Strings cross the boundary as BSTRs
 * and object references as COM interfaces.
 */
namespace ESRI.Production.Engine
{
  using System;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS;
  using ESRI.ArcGIS.esriSystem;
  
  
  /// <summary>
  /// ComImport with this GUID makes constructing the class create the COM object registered under
  /// that class ID, and ClassInterfaceType.None means no extra class interface is generated, so
  /// only the listed interfaces are reachable.
  /// </summary>
  [Guid("AD0E2C2C-6C1E-4467-ACAC-14B2DCB3A5BE")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport()]
  public class CKBFileVersionClass : CKBFileVersion, ICDBObject, ICDBVersion, ICKBFileVersion
  {
    
    //Methods
    public virtual extern UID ID
    {
        [return: MarshalAs(UnmanagedType.Interface)] get;
    }

    public virtual extern string Creator
    {
        [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    public virtual extern string CreationDate
    {
        [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    public virtual extern string Editor
    {
        [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    public virtual extern string LastMod
    {
        [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
    /// <summary>
    /// Explicit implementations for ICDBVersion are separate extern bindings that a caller holding
    /// that interface reaches instead of the public virtual members.
    /// </summary>
    extern UID ICDBVersion.ID { [return: MarshalAs(UnmanagedType.Interface)] get; }

    extern string ICDBVersion.Creator { [return: MarshalAs(UnmanagedType.BStr)] get; }

    extern string ICDBVersion.CreationDate { [return: MarshalAs(UnmanagedType.BStr)] get; }

    extern string ICDBVersion.Editor { [return: MarshalAs(UnmanagedType.BStr)] get; }

    extern string ICDBVersion.LastMod { [return: MarshalAs(UnmanagedType.BStr)] get; }

    extern bool ICDBVersion.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
    /// <summary>
    /// Version is exchanged by value as a tagCDBVersionData structure, the same type
    /// CompareToVersionData takes, so a version can be compared with raw version data rather than
    /// another COM object.
    /// </summary>
    public virtual extern tagCDBVersionData Version
    {
        get;
        set;
    }

    public virtual extern string VersionDate
    {
        [return: MarshalAs(UnmanagedType.BStr)] get;
        [param: MarshalAs(UnmanagedType.BStr)] set;
    }

    public virtual extern string Comment
    {
        [return: MarshalAs(UnmanagedType.BStr)] get;
        [param: MarshalAs(UnmanagedType.BStr)] set;
    }

    public virtual extern cdbVOCompare CompareToVersion([In, MarshalAs(UnmanagedType.Interface)] ICDBVersion pCDBVersion);

    public virtual extern cdbVOCompare CompareToVersionData([In] tagCDBVersionData tCDBVersionData);

    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetVersionString();
    extern UID ICKBFileVersion.ID { [return: MarshalAs(UnmanagedType.Interface)] get; }

    extern string ICKBFileVersion.Creator { [return: MarshalAs(UnmanagedType.BStr)] get; }

    extern string ICKBFileVersion.CreationDate { [return: MarshalAs(UnmanagedType.BStr)] get; }

    extern string ICKBFileVersion.Editor { [return: MarshalAs(UnmanagedType.BStr)] get; }

    extern string ICKBFileVersion.LastMod { [return: MarshalAs(UnmanagedType.BStr)] get; }

    extern bool ICKBFileVersion.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
    /// <summary>
    /// The setter parameter is marked In, so the structure is marshaled into the COM call only and
    /// nothing is copied back.
    /// </summary>
    extern tagCDBVersionData ICKBFileVersion.Version { get; [param: In] set; }

    extern string ICKBFileVersion.VersionDate { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    extern string ICKBFileVersion.Comment { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    extern cdbVOCompare ICKBFileVersion.CompareToVersion([In, MarshalAs(UnmanagedType.Interface)] ICDBVersion pCDBVersion);

    extern cdbVOCompare ICKBFileVersion.CompareToVersionData([In] tagCDBVersionData tCDBVersionData);

    [return: MarshalAs(UnmanagedType.BStr)]
    extern string ICKBFileVersion.GetVersionString();

    public virtual extern ICKBFile File
    {
        [return: MarshalAs(UnmanagedType.Interface)] get;
    }

    public virtual extern int FileSize
    {
        get;
    }

    public virtual extern bool Published
    {
        get;
    }

    /// <summary>
    /// CompareTo accepts only another ICKBFileVersion, while CompareToVersion accepts any
    /// ICDBVersion.
    /// </summary>
    public virtual extern cdbVOCompare CompareTo([In, MarshalAs(UnmanagedType.Interface)] ICKBFileVersion pOtherVersion);

    /// <summary>
    /// The ITrackCancel goes to COM as an interface reference, the location as a BSTR, and the
    /// outcome comes back as a bool.
    /// </summary>
    public virtual extern bool GetLocalCopy([In, MarshalAs(UnmanagedType.BStr)] string sLocation, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetFileName();

    public virtual extern void Restore([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

    public virtual extern string Metadata
    {
        [return: MarshalAs(UnmanagedType.BStr)] get;
        [param: MarshalAs(UnmanagedType.BStr)] set;
    }

  }
}
