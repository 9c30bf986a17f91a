namespace ESRI.ArcGIS.Geodatabase
{
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;


  #pragma warning disable 108

  /// <summary>
  /// Defines the dataset information required when loading PlugIn datasets.
  /// </summary>
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [Guid("EE190B37-11B4-414A-BD25-43C49CAA6433")]
  public interface IPlugInDatasetInfo
  {
    /// <summary>
    /// The name of the resulting geodatabase table or geodataset.
    /// </summary>
    [DispId(0x60010000)]
    string LocalDatasetName
    {
      // The BStr marshaling means the native side allocates the string and the interop marshaler
      // frees it after copying it into a managed string. The attribute must stay in step with the
      // native declaration.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// The type of the resulting geodatabase dataset.
    /// </summary>
    [DispId(0x60010001)]
    esriDatasetType DatasetType
    {
      // Enums are passed as their underlying integer, so the native and managed enum values must
      // agree.
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    /// <summary>
    /// The geometry type of the instances in the resulting geodatabase feature class.
    /// </summary>
    [DispId(0x60010002)]
    ESRI.ArcGIS.Geometry.esriGeometryType GeometryType
    {
      // This only has meaning when DatasetType describes a feature class; it is passed through as
      // an integer like DatasetType.
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    /// <summary>
    /// The name of the shape field in the resulting geodatabase feature class.
    /// </summary>
    [DispId(0x60010003)]
    string ShapeFieldName
    {
      // Like LocalDatasetName, this is returned as a BSTR that the marshaler converts and
      // releases.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
  }


  /// <summary>
  /// Provides the Load function for PlugIn datasets.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("CD9A0A6A-E0C7-4627-AAD7-D891A5FBD93A")]
  public interface IPlugInDatasetLoad
  {
    /// <summary>
    /// Returns the custom PlugInDatasetLoader used for the specified output class.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetLoader([In] int ClassIndex, [MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geodatabase.IPlugInDatasetLoader loader);
  }


  /// <summary>
  /// A generic interface for optimizing the loading of PlugIn datasets. Must be implemented for enhanced 
  /// performance when using the IPlugInTable or IPlugInFeatureClass interfaces. 
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [Guid("389D83EA-A560-4668-BF5A-D7D8F77AD0F3")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IPlugInDatasetLoader
  {
    /// <summary>
    /// Inserts a row into the dataset.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void InsertRow([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer Row);
  }

  /// <summary>
  /// Provides optimized queries of expressions involving constants and single-field expressions. 
  /// </summary>
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [Guid("865271A7-61C1-41E8-9F6E-31D825B37B57")]
  public interface IPlugInFastQueryValues
  {
    /// <summary>
    /// Queries a table for the values of one or more columns.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void FastQueryValues([In][ComAliasName("ESRI.ArcGIS.Geodatabase.FieldValue")] ref ESRI.ArcGIS.Geodatabase.FieldValue Values);
  }

  /// <summary>
  /// An extension to the IDataset interface for optimizing the RowCount operation on PlugIn datasets.
  /// Should be implemented by PlugIn datasets that wish to override the default RowCount behavior.
  /// </summary>
  [ComImport]
  [Guid("C3DD33FE-6447-4472-8898-693AB4ACFCFC")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IPlugInFastRowCount
  {
    /// <summary>
    /// Returns the number of rows in the PlugIn dataset.
    /// </summary>
    [DispId(0x60010000)]
    long RowCount
    {
      // Unlike Size, this is 64-bit, so row counts beyond int range are carried intact.
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
  }

  /// <summary>
  /// Defines the operations that are allowed on specific output for PlugIn datasets.
  /// Should be implemented to enable specific operations for user defined PlugIn Datasets.
  /// </summary>
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [Guid("0936597F-EBE1-4B29-BAC4-47DAFCE72A36")]
  public interface IPlugInFileOperationsClass
  {
    /// <summary>
    /// Tests whether the operation is allowed for the specified output class.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool CanCopy([In] int ClassIndex);

    /// <summary>
    /// Performs the operation for the specified output class.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Copy([In] int ClassIndex, [In][MarshalAs(UnmanagedType.BStr)] string copyName, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);

    /// <summary>
    /// Tests whether the operation is allowed for the specified output class.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool CanDelete([In] int ClassIndex);

    /// <summary>
    /// Performs the operation for the specified output class.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Delete([In] int ClassIndex);

    /// <summary>
    /// Tests whether the operation is allowed for the specified output class.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool CanRename([In] int ClassIndex);

    /// <summary>
    /// Performs the operation for the specified output class.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string Rename([In] int ClassIndex, [In][MarshalAs(UnmanagedType.BStr)] string Name);
  }

  /// <summary>
  /// An extension to the IDataset interface for PlugIn datasets defined as file system datasets.
  /// </summary>
  [ComImport]
  [Guid("A553189F-79F4-4647-9D5C-898D69DC59AE")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IPlugInFileSystemDataset
  {
    /// <summary>
    /// Returns the full path and filename of the PlugIn dataset.
    /// </summary>
    [DispId(0x60010000)]
    string FullPath
    {
      // The returned BSTR is converted to a managed string and freed by the marshaler, so callers
      // never own native memory here.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// The total number of bytes used by all of the files that represent the PlugIn dataset.
    /// </summary>
    [DispId(0x60010001)]
    int Size
    {
      // A 32-bit int holds at most 2,147,483,647 bytes, so a dataset whose files total more than
      // about 2 GB cannot be reported exactly here. The width must match the native signature and
      // cannot be widened on this side alone.
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
  }


  /// <summary>
  /// Provides custom integration into Geodatabase Explorer.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("575849AD-6B49-4C34-B9E7-F9CB63CEF3CB")]
  public interface IPlugInGxIntegration
  {
    /// <summary>
    /// Provides the small image to associate with a parent PlugIn Dataset child in Geodatbase Explorer.
    /// </summary>
    [IndexerName("SmallImage")]
    [DispId(0x60010000)]
    int this[[In] ESRI.ArcGIS.Geodatabase.esriDatasetType dsType, [In] ESRI.ArcGIS.Geometry.esriGeometryType GeometryType]
    {
      // With InterfaceIsIUnknown the call goes through the vtable, so declaration order fixes each
      // slot. The order here is this SmallImage getter, then get_LargeImage, get_ContextMenu and
      // get_PropertyPageCategory. C# allows only one indexer name per interface, so the other
      // parameterized properties are declared as SpecialName get_ methods; renaming or reordering
      // them breaks the native binding.
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    /// <summary>
    /// Provides the large image to associate with a parent PlugIn Dataset child in Geodatbase Explorer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    int get_LargeImage([In] ESRI.ArcGIS.Geodatabase.esriDatasetType dsType, [In] ESRI.ArcGIS.Geometry.esriGeometryType GeometryType);

    /// <summary>
    /// Provides the UID for the context menu to associate with a parent PlugIn dataset in Geodatabase Explorer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.esriSystem.UID get_ContextMenu([In] ESRI.ArcGIS.Geodatabase.esriDatasetType dsType);

    /// <summary>
    /// Provides the UID for the property sheet category in Geodatabase Explorer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.esriSystem.UID get_PropertyPageCategory([In] ESRI.ArcGIS.Geodatabase.esriDatasetType dsType);
  }


  /// <summary>
  /// Defines which indexes are to be built on the resulting geodatabase table or geodataset.
  /// </summary>
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [Guid("32F25F5B-A97C-489F-90D9-E93DC84494C0")]
  public interface IPlugInIndexInfo
  {
    /// <summary>
    /// Enumerates the indexes that are to be built on the resulting PlugIn dataset.
    /// </summary>
    [IndexerName("Indexes")]
    [DispId(0x60010000)]
    ESRI.ArcGIS.Geodatabase.IIndexes this[[In] int ClassIndex]
    {
      // The ClassIndex is the same index used by IPlugInDatasetLoad.GetLoader and the
      // IPlugInFileOperationsClass methods. Each value selects one output class of the PlugIn
      // dataset.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
  }


  /// <summary>
  /// Initializes and releases a license for the PlugIn dataset extension.
  /// </summary>
  [ComImport]
  [Guid("A08CF453-1ACC-440D-9DAE-5A110A0A94D2")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IPlugInLicense
  {
    /// <summary>
    /// Checks out the required license.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void CheckExtensionLicense();

    /// <summary>
    /// Increments a count of PlugIn datasets using the license.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AddLicenseRef();

    /// <summary>
    /// Decrements a count of PlugIn datasets using the license.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ReleaseLicenseRef();
  }


  /// <summary>
  /// Builds the metadata path for the resulting geodatabase table or geodataset.
  /// </summary>
  [ComImport]
  [Guid("62E8C42D-1B76-497E-8865-D53E2B65C98C")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IPlugInMetadataPath
  {
    /// <summary>
    /// The metadata path of the resulting geodatabase table or geodataset exposed by metadata extensions.
    /// </summary>
    [IndexerName("MetadataPath")]
    [DispId(0x60010000)]
    string this[[In][MarshalAs(UnmanagedType.BStr)] string localName]
    {
      // The localName argument is marshaled in as a BSTR and the result comes back as a BSTR. Both
      // conversions are done by the interop layer.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
  }

  /// <summary>
  /// Builds the metadata path for the resulting geodatabase table or geodataset.
  /// </summary>
  [ComImport]
  [Guid("E67BE0CA-2683-4508-BC43-4FE4D381A7DD")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface IPlugInMetadataPath2 : ESRI.ArcGIS.Geodatabase.IPlugInMetadataPath
  {
    /// <summary>
    /// Gets the metadata path of the resulting geodatabase table or geodataset exposed by metadata extensions.
    /// </summary>    
    [IndexerName("MetadataPath")]
    [DispId(0x60010000)]
    string this[[In][MarshalAs(UnmanagedType.BStr)] string localName]
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// Gets the metadata path of the resulting geodatabase table or geodataset exposed by metadata extensions on a given type of metadata, e.g., iso fgdc or desktop.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_MetadataPathByType([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [In][MarshalAs(UnmanagedType.BStr)] string localName);
  }
  #pragma warning restore 108
}
