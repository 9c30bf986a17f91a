/*
 * Declares managed views of COM interfaces for checking out, extracting and reading changes to
 * geodatabase data, so .NET code can call the native objects behind them. Each interface is
 * imported by GUID and bound as an IUnknown-based vtable, so calls are sent by slot position.
 * Member order here must match the native layout, and derived interfaces restate their base
 * members ahead of their own. Change objects hand out enumerators and difference cursors, and the
 * enumerators return info objects one at a time.
 */
using System;
using ESRI.ArcGIS;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
  #region ICheckOut
  /// <summary>
  /// ComImport with a Guid means a cast on a native object resolves through QueryInterface for this
  /// identifier; there is no managed implementation.
  /// </summary>
  [ComImport()]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [Guid("D0571EBD-D55C-46EF-90A1-246C40486DCA")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface ICheckOut 
  {
    /// <summary>
    /// Calls go by slot, so CheckOutData must stay before CheckOutSchema; swapping the two
    /// declarations would invoke the wrong native method.
    /// </summary>
    void CheckOutData(ESRI.ArcGIS.Geodatabase.IReplicaDescription rDDescriptions, bool transferRelObjects, string checkoutName);
    void CheckOutSchema(ESRI.ArcGIS.Geodatabase.IReplicaDescription rDDescription, string checkoutName);
  }
  #endregion

  #region IDataChanges
  [ComImport()]
  [Guid("E0951743-0D52-42FF-AB5E-32D07B5B8951")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDataChanges 
  {
    IEnumModifiedClassInfo GetModifiedClassesInfo();
    /// <summary>
    /// The change type picks which kind of differences the returned cursor walks for the named
    /// table.
    /// </summary>
    ESRI.ArcGIS.Geodatabase.IDifferenceCursor Extract(string tableName, esriDataChangeType changeType);
  }
  #endregion

  #region IDataChanges2
  [ComImport()]
  [Guid("5F8F332E-316D-4FC0-9454-B2628CB9D546")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDataChanges2 : IDataChanges
  {
    /// <summary>
    /// An imported IUnknown interface does not pull base members into its own vtable, so the base
    /// methods are restated with new to fill the first slots.
    /// </summary>
    new IEnumModifiedClassInfo GetModifiedClassesInfo();
    new ESRI.ArcGIS.Geodatabase.IDifferenceCursor Extract(string tableName, esriDataChangeType changeType);
  }
  #endregion

  #region IDataChanges3
  [ComImport()]
  [Guid("A289BD00-E42E-4820-9AF0-C9BC64F707A8")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDataChanges3 : IDataChanges2
  {
    #region "Members inherited from IDataChanges"
    /// <summary>
    /// Only the IDataChanges members are restated because IDataChanges2 adds none, which keeps
    /// GenerationNumbers in the slot after these two.
    /// </summary>
    new IEnumModifiedClassInfo GetModifiedClassesInfo();
    new ESRI.ArcGIS.Geodatabase.IDifferenceCursor Extract(string tableName, esriDataChangeType changeType);
    #endregion

    /// <summary>
    /// Three values come back through out parameters: a source range from begin to end, and one
    /// target value.
    /// </summary>
    void GenerationNumbers(out int sourceGenBegin, out int sourceGenEnd, out int targetGen);
  }
  #endregion

  #region IDataExtraction
  [ComImport()]
  [Guid("CF7E4CF0-E0C0-4302-AB42-C32899835602")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDataExtraction
  {
    void Extract(ESRI.ArcGIS.Geodatabase.IReplicaDescription rDDescription, bool transferRelObjects);
    void ExtractSchema(ESRI.ArcGIS.Geodatabase.IReplicaDescription rSDescription, ESRI.ArcGIS.Geometry.ISpatialReference outputSpatialReference);
  }
  #endregion

  #region IDeltaDataChanges2
  [ComImport()]
  [Guid("288AC87D-ED18-460B-B720-DC4D082DA610")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDeltaDataChanges2 : IDeltaDataChanges
  {
    [DispId(1610678272)]
    object Container
    {
      // Marshaled as a raw IUnknown, so the caller gets an untyped object and must cast it to the
      // interface it needs.
      [return:MarshalAs(UnmanagedType.IUnknown)]
      get;
    }
  }
  #endregion

  #region IDeltaDataChangesInit2
  [ComImport()]
  [Guid("4C7FD0CF-FA09-4D49-B168-4767CF945C14")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDeltaDataChangesInit2 : IDeltaDataChangesInit 
  {
    /// <summary>
    /// BStr marshaling passes the file name to native code as a COM BSTR.
    /// </summary>
    void Init([MarshalAs(UnmanagedType.BStr)] string changesFileName, esriExportDataChangesOption exportOption);
    /// <summary>
    /// Init2 adds a random-access flag. Its slot follows Init, so the order of these two lines is
    /// fixed.
    /// </summary>
    void Init2([MarshalAs(UnmanagedType.BStr)] string changesFileName, esriExportDataChangesOption exportOption, bool RandomAccess);
  }
  #endregion

  #region IEnumModifiedClassInfo
  [ComImport()]
  [Guid("B3924A28-0D3A-47C6-9D63-71544F1634DA")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IEnumModifiedClassInfo 
  {
    void Reset();
    IModifiedClassInfo Next();
  }
  #endregion

  #region IEnumSchemaChange
  [ComImport()]
  [Guid("52B0879B-28C4-4904-A402-91378488B867")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IEnumSchemaChange
  {
    void Reset();
    ISchemaChangeInfo Next();

    /// <summary>
    /// Returns a typed interface pointer rather than a bare IUnknown.
    /// </summary>
    [return:MarshalAs(UnmanagedType.Interface)]
    ISchemaChangeInfo GetDomainChanges(string domainName);

    [return:MarshalAs(UnmanagedType.Interface)]
    ISchemaChangeInfo GetDatasetChanges(string Name, ESRI.ArcGIS.Geodatabase.esriDatasetType dsType);

    bool HasChanges();

    [DispId(1610678277)]
    ESRI.ArcGIS.Geodatabase.IReplica ToReplica
    {
      [return:MarshalAs(UnmanagedType.Interface)]
      get;
    }
  }
  #endregion

  #region IEnumTableDataChanges
  [ComImport()]
  [Guid("B2573E22-0229-4F28-B33E-85573F974240")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IEnumTableDataChanges
  {
    [return:MarshalAs(UnmanagedType.Interface)]
    ITableDataChangesInfo Next();
    void Reset();
  }
  #endregion


  #region IGDSData
  [ComImport()]
  [Guid("BDFD716D-E902-4907-9C97-65DA73F02AE9")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IGDSData 
  {
    /// <summary>
    /// Property accessors are declared as plain methods, get before set, to match their native slot
    /// order. The data crosses as a byte array.
    /// </summary>
    byte[] get_EmbeddedData();
    /// <summary>
    /// [In] ref passes the array by reference but marshals it only into the call, so changes the
    /// callee makes are not copied back.
    /// </summary>
    void set_EmbeddedData([In] ref byte[] Data);
  }
  #endregion
}
