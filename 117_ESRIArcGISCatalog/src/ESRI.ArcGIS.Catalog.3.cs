/*
 * Gives managed code typed access to five ArcGIS Catalog COM components:
 * GxRasterFileSystemFactory, GxRemoteDatabaseFolder, GxReport, GxReportFactory and GxSDCDataset.
 * Each appears twice, as an empty ComImport interface whose CoClass attribute names its class, and
 * as the ComImport class whose extern InternalCall members the runtime forwards to the live COM
 * object. With the CoClass link, C# code can write new GxReport() and get a GxReportClass instance
 * typed as the interface. No managed state is kept; each argument and result crosses the COM
 * boundary as a BSTR, an interface pointer or a VARIANT, as its MarshalAs attribute says.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Catalog {
  /// <summary>
  /// Its body is empty because every member comes from the four factory interfaces it extends, so a
  /// variable of this type can call any of them without a cast. The CoClass attribute is what makes
  /// new GxRasterFileSystemFactory() legal and creates GxRasterFileSystemFactoryClass.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport()]
  [global::System.Runtime.InteropServices.CoClassAttribute(typeof(GxRasterFileSystemFactoryClass))]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
  [global::System.Runtime.InteropServices.GuidAttribute("3FA63EB5-9471-4EFF-A03E-AE729C9CF8D5")]
  public interface GxRasterFileSystemFactory : IGxObjectFactory, IGxObjectFactoryMetadata, IGxObjectFactoryEdit, IGxObjectFactoryFileExtensions {
  }

  /// <summary>
  /// Merges twelve Catalog interfaces into one type, so a single reference covers object identity,
  /// editing, container, paste, cache and data-element calls. Creating it with new goes through the
  /// CoClass attribute to GxRemoteDatabaseFolderClass.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport()]
  [global::System.Runtime.InteropServices.GuidAttribute("BDBBB417-D0B2-11D1-AED9-080009EC734B")]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
  [global::System.Runtime.InteropServices.CoClassAttribute(typeof(GxRemoteDatabaseFolderClass))]
  public interface GxRemoteDatabaseFolder : IGxObject, IGxObjectUI, IGxObjectContainer, IGxObjectEdit, IGxObjectProperties, IGxPasteTarget, IGxCachedObjects, IGxRemoteDatabaseFolder, IGxRemoteContainer, IGxDataElement, IGxDataElementHelper, IGxRootObjectSortPriority {
  }

  /// <summary>
  /// Merges twelve interfaces, including IGxFile and the two metadata interfaces, but not
  /// IGxObjectContainer or IGxPasteTarget. A report reference therefore exposes no AddChild,
  /// DeleteChild or Paste calls, unlike the folder and SDC dataset types.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport()]
  [global::System.Runtime.InteropServices.GuidAttribute("1949E623-0051-4D24-8348-58677E812670")]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
  [global::System.Runtime.InteropServices.CoClassAttribute(typeof(GxReportClass))]
  public interface GxReport : IGxObject, IGxObjectUI, IGxObjectEdit, IGxFile, IGxThumbnail, global::ESRI.ArcGIS.Geodatabase.IMetadata, global::ESRI.ArcGIS.Geodatabase.IMetadataEdit, IGxObjectInternalName, global::ESRI.ArcGIS.Geodatabase.INativeTypeInfo, IGxObjectProperties, IGxDataElement, IGxDataElementHelper {
  }

  /// <summary>
  /// Extends three factory interfaces and leaves out IGxObjectFactoryEdit. For that reason its
  /// class declares no EditProperties, while the raster file-system factory declares one.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport()]
  [global::System.Runtime.InteropServices.GuidAttribute("24F2B6FE-6A51-4A5A-83B1-9FF2496ABB62")]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
  [global::System.Runtime.InteropServices.CoClassAttribute(typeof(GxReportFactoryClass))]
  public interface GxReportFactory : IGxObjectFactory, IGxObjectFactoryMetadata, IGxObjectFactoryFileExtensions {
  }

  /// <summary>
  /// With fifteen base interfaces this is the widest type here: it is a dataset, a container that
  /// accepts children and pastes, and a metadata holder at the same time. new GxSDCDataset()
  /// resolves through CoClass to GxSDCDatasetClass.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport()]
  [global::System.Runtime.InteropServices.GuidAttribute("EBB6D1E5-F977-4921-83D0-9EE9C2B24ACF")]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
  [global::System.Runtime.InteropServices.CoClassAttribute(typeof(GxSDCDatasetClass))]
  public interface GxSDCDataset : IGxDataset, IGxObject, IGxObjectUI, IGxCachedObjects, IGxObjectEdit, IGxObjectContainer, IGxPasteTarget, global::ESRI.ArcGIS.Geodatabase.IMetadata, global::ESRI.ArcGIS.Geodatabase.IMetadataEdit, IGxThumbnail, global::ESRI.ArcGIS.Geodatabase.INativeTypeInfo, IGxObjectInternalName, IGxObjectProperties, IGxDataElement, IGxDataElementHelper {
  }

  /// <summary>
  /// No constructor is declared, so new on this class or its interface activates the COM class
  /// named by the Guid attribute. ClassInterfaceType.None means no class interface is generated, so
  /// COM clients see this object only through the interfaces it lists.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport()]
  [global::System.Runtime.InteropServices.GuidAttribute("3FA63EB5-9471-4EFF-A03E-AE729C9CF8D5")]
  [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
  public class GxRasterFileSystemFactoryClass : GxRasterFileSystemFactory, IGxObjectFactory, IGxObjectFactoryMetadata, IGxObjectFactoryEdit, IGxObjectFactoryFileExtensions {
    
    /// <summary>
    /// Both arguments are marked [In], so the marshaller copies nothing back into them. The bool
    /// result is the COM method's return value. A failing HRESULT from the COM side is raised as a
    /// .NET exception and is never returned as false.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool HasChildren([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string parentDir, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IFileNames fileNames);
    
    /// <summary>
    /// Takes the same directory string and IFileNames pair as HasChildren and returns an enumerator
    /// interface wrapped in a runtime callable wrapper. A null interface pointer from COM arrives
    /// as null, so test the result before enumerating.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern IEnumGxObject GetChildren([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string parentDir, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IFileNames fileNames);
    
    /// <summary>
    /// The path string is marshalled as a BSTR and the found object comes back as an IGxObject
    /// wrapper. If the COM side returns no object, the caller receives null.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern IGxObject GetGxObjectFromMetadata([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string metadataPath);
    
    /// <summary>
    /// ComAliasName only records the type-library alias OLE_HANDLE; the value still crosses as a
    /// 32-bit int. A window handle held as an IntPtr must be narrowed first, for example
    /// handle.ToInt32(), which throws OverflowException in a 64-bit process if the value does not
    /// fit.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void EditProperties([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
  }

  /// <summary>
  /// Implements all twelve interfaces of GxRemoteDatabaseFolder. Members declared public virtual
  /// can be called on a class reference directly. Members declared with an interface-qualified name
  /// need a cast to that interface first.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport()]
  [global::System.Runtime.InteropServices.GuidAttribute("BDBBB417-D0B2-11D1-AED9-080009EC734B")]
  [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
  public class GxRemoteDatabaseFolderClass : GxRemoteDatabaseFolder, IGxObject, IGxObjectUI, IGxObjectContainer, IGxObjectEdit, IGxObjectProperties, IGxPasteTarget, IGxCachedObjects, IGxRemoteDatabaseFolder, IGxRemoteContainer, IGxDataElement, IGxDataElementHelper, IGxRootObjectSortPriority {
      /// <summary>
      /// Explicit implementation with a getter only: it is reachable as ((IGxObject)folder).Parent
      /// and never through the class reference. Attach is the member shown that receives a parent
      /// object as an argument.
      /// </summary>
      extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
      /// <summary>
      /// This Path belongs only to IGxRemoteDatabaseFolder, and the class has no public Path, so
      /// read it through that interface. The string comes back as a BSTR.
      /// </summary>
      extern string ESRI.ArcGIS.Catalog.IGxRemoteDatabaseFolder.Path { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// Returned as an IName interface pointer with default interface marshalling. The getter is
        /// reachable only through an IGxObject cast.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Read-only and explicit, so reading it needs an IGxObject reference.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

    
    /// <summary>
    /// Both the parent and the catalog travel as [In] interface pointers in a single call. The
    /// class keeps no managed copy of either; any link between them exists only inside the COM
    /// object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Attach([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Parent, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IGxCatalog pCatalog);
    
    /// <summary>
    /// Takes no arguments and returns nothing; any failure reported by COM surfaces as an
    /// exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Detach();
    
    /// <summary>
    /// A void call with no arguments. What it reloads is decided entirely on the COM side.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Refresh();
    
    /// <summary>
    /// Takes the child as an interface pointer and returns an IGxObject. If COM hands back the same
    /// object it was given, the runtime reuses the existing wrapper, so reference equality with the
    /// argument then holds.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern IGxObject AddChild([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject child);
    
    /// <summary>
    /// The child is passed [In] only; the caller's reference is left as it was.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void DeleteChild([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject child);
    
    /// <summary>
    /// Returns the COM method's boolean result; a failure HRESULT raises an exception instead.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool CanRename();
    
    /// <summary>
    /// The new name is marshalled as a BSTR. The caller gets no success flag, so errors show up
    /// only as exceptions.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Rename([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string newShortName);
    
    /// <summary>
    /// Returns the COM method's boolean result with no other output.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool CanDelete();
    
    /// <summary>
    /// Void with no arguments; a failure from COM arrives as an exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Delete();
    
    /// <summary>
    /// Same OLE_HANDLE-as-int contract as the raster factory's EditProperties, so the parent window
    /// handle must fit in 32 bits.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void EditProperties([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
    
    /// <summary>
    /// Returns the COM method's boolean result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool CanCopy();
    
    /// <summary>
    /// Name and value are [In, Out] by ref. Whatever the caller holds is sent first, then both
    /// variables are overwritten with the pair COM returns. value crosses as a VARIANT, so it comes
    /// back boxed, for example a VT_I4 as an int or a VT_BSTR as a string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetPropByIndex([global::System.Runtime.InteropServices.In()] int index, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Name, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object value);
    
    /// <summary>
    /// The result is a VARIANT turned into an object: VT_EMPTY becomes null, and a VARIANT holding
    /// a 32-bit integer arrives as a boxed int, so cast to the matching .NET type.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern object GetProperty([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    
    /// <summary>
    /// value is converted to a VARIANT from its runtime type: null becomes VT_EMPTY, a string
    /// VT_BSTR, an int VT_I4 and a bool VT_BOOL. Pass the .NET type whose VARIANT form the COM side
    /// expects.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetProperty([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object value);
    
    /// <summary>
    /// moveOperation is [In, Out] by ref and marshalled as a VARIANT_BOOL, so its starting value
    /// goes to COM and the callee's value is copied back. The names enumerator is input only.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool CanPaste([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IEnumName names, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref bool moveOperation);
    
    /// <summary>
    /// Has the same signature as CanPaste, so the flag read back from CanPaste can be passed
    /// straight into this call. The returned bool and the updated moveOperation are both produced
    /// by COM.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool Paste([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IEnumName names, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref bool moveOperation);
    
    /// <summary>
    /// Takes no arguments and returns nothing; caching state is kept entirely inside the COM
    /// object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void LoadCachedObjects();
    
    /// <summary>
    /// No arguments and no result. This class holds no managed cache of its own.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void ReleaseCachedObjects();
    
    /// <summary>
    /// browseOptions travels in as an interface pointer and the result is an IDataElement wrapper,
    /// or null when COM returns none.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern global::ESRI.ArcGIS.Geodatabase.IDataElement GetDataElement([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Geodatabase.IDEBrowseOptions browseOptions);
    
    /// <summary>
    /// dataElement is passed by value, so despite [In, Out] the caller's reference is never
    /// replaced. Any results appear as changes to the passed object itself, which means the caller
    /// must supply an existing data element.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void RetrieveDEFullProperties([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Geodatabase.IDataElement dataElement);
    
    /// <summary>
    /// Follows the same by-value [In, Out] pattern as RetrieveDEFullProperties: the properties are
    /// written into the object the caller passed in.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void RetrieveDEBaseProperties([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Geodatabase.IDataElement dataElement);

        /// <summary>
        /// The short MethodImpl and MarshalAs names resolve through the two using directives above
        /// the namespace. FullName is explicit, so read it through an IGxObject reference.
        /// </summary>
        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
      /// <summary>
      /// Public and readable from a class reference without a cast. A string return with no
      /// MarshalAs still uses COM's default BSTR marshalling.
      /// </summary>
      public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
  }

  /// <summary>
  /// Implements the twelve GxReport interfaces and adds file operations and metadata access next to
  /// the common object, edit and data-element members.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport()]
  [global::System.Runtime.InteropServices.GuidAttribute("1949E623-0051-4D24-8348-58677E812670")]
  [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
  public class GxReportClass : GxReport, IGxObject, IGxObjectUI, IGxObjectEdit, IGxFile, IGxThumbnail, global::ESRI.ArcGIS.Geodatabase.IMetadata, global::ESRI.ArcGIS.Geodatabase.IMetadataEdit, IGxObjectInternalName, global::ESRI.ArcGIS.Geodatabase.INativeTypeInfo, IGxObjectProperties, IGxDataElement, IGxDataElementHelper {
      /// <summary>
      /// Getter only and explicit, reachable through an IGxObject cast.
      /// </summary>
      extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Explicit IGxObject member returning an IName pointer; there is no public route from the
        /// class.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Explicit, read-only, and available only through IGxObject.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

    
    /// <summary>
    /// Same parent-and-catalog contract as the folder's Attach: both references are passed [In] and
    /// nothing is kept on the managed side.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Attach([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Parent, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IGxCatalog pCatalog);
    
    /// <summary>
    /// Void and argument-free; a failing HRESULT arrives as an exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Detach();
    
    /// <summary>
    /// No arguments or result; what changes is up to the COM object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Refresh();
    
    /// <summary>
    /// Returns the COM method's boolean result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool CanRename();
    
    /// <summary>
    /// Sends the short name as a BSTR; only an exception signals failure.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Rename([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string newShortName);
    
    /// <summary>
    /// Returns the COM method's boolean result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool CanDelete();
    
    /// <summary>
    /// Void call; any failure from COM comes back as an exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Delete();
    
    /// <summary>
    /// The parent handle crosses as a 32-bit OLE_HANDLE int, as in the other EditProperties
    /// declarations.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void EditProperties([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
    
    /// <summary>
    /// Returns the COM method's boolean result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool CanCopy();
    
    /// <summary>
    /// Part of the group New, Open, Close, Edit and Save that takes no path argument. The target
    /// location is therefore whatever the COM object holds, which the Path property exposes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void New();
    
    /// <summary>
    /// Takes no arguments; the object to open comes from state held inside the COM object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Open();
    
    /// <summary>
    /// saveChanges is a by-value bool sent as a VARIANT_BOOL; nothing is copied back to the caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Close([global::System.Runtime.InteropServices.In()] bool saveChanges);
    
    /// <summary>
    /// Void with no arguments; errors come back as exceptions.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Edit();
    
    /// <summary>
    /// Takes no arguments, so what it writes and where is decided inside the COM object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Save();

    /// <summary>
    /// Public get and set both marshal as BSTR, so the value can be read or assigned on a class
    /// reference directly, with no interface cast.
    /// </summary>
    public virtual extern string Path { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    
    /// <summary>
    /// Method form of the metadata getter. The explicit IMetadata.Metadata property is the other
    /// route and needs an IMetadata cast.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern global::ESRI.ArcGIS.esriSystem.IPropertySet get_Metadata();
    
    /// <summary>
    /// Method form of the metadata setter; the property set travels in as an [In] interface
    /// pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void set_Metadata([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);
    
    /// <summary>
    /// The enum is passed by value as its underlying integer. interval is a plain 32-bit int whose
    /// meaning is defined on the COM side.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Synchronize([global::System.Runtime.InteropServices.In()] global::ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [global::System.Runtime.InteropServices.In()] int interval);
    
    /// <summary>
    /// Exposed here as a method named like a property accessor; call it as a method to get the
    /// boolean.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool get_CanEditMetadata();
    
    /// <summary>
    /// Accessor-style method that returns an INativeType wrapper, or null if COM returns none.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern global::ESRI.ArcGIS.Geodatabase.INativeType get_NativeType();
    
    /// <summary>
    /// Same contract as the folder's GetPropByIndex: both ref arguments are sent in and then
    /// overwritten, with the value unboxed from a VARIANT.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetPropByIndex([global::System.Runtime.InteropServices.In()] int index, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Name, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object value);
    
    /// <summary>
    /// VARIANT result converted to object, with null for VT_EMPTY.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern object GetProperty([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    
    /// <summary>
    /// The object is converted to a VARIANT according to its runtime type before the call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetProperty([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object value);
    
    /// <summary>
    /// Input options are an interface pointer; the returned element may be null.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern global::ESRI.ArcGIS.Geodatabase.IDataElement GetDataElement([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Geodatabase.IDEBrowseOptions browseOptions);
    
    /// <summary>
    /// dataElement is passed by value, so the results must be read from that same object after the
    /// call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void RetrieveDEFullProperties([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Geodatabase.IDataElement dataElement);
    
    /// <summary>
    /// Writes base properties into the passed element; the caller's variable still refers to the
    /// same object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void RetrieveDEBaseProperties([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Geodatabase.IDataElement dataElement);

        /// <summary>
        /// Explicit, so a class reference must be cast to IGxObject to read it.
        /// </summary>
        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Explicit IMetadata property that pairs with get_Metadata and set_Metadata. Both routes
        /// marshal an IPropertySet pointer, and the property is visible only through an IMetadata
        /// reference.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IMetadata.Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Public getter reachable without a cast; it returns the string as a BSTR by default.
        /// </summary>
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }

  /// <summary>
  /// Declares the three factory members and, lacking IGxObjectFactoryEdit, has no EditProperties.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport()]
  [global::System.Runtime.InteropServices.GuidAttribute("24F2B6FE-6A51-4A5A-83B1-9FF2496ABB62")]
  [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
  public class GxReportFactoryClass : GxReportFactory, IGxObjectFactory, IGxObjectFactoryMetadata, IGxObjectFactoryFileExtensions {
    
    /// <summary>
    /// Same [In]-only directory and IFileNames contract as the raster factory's HasChildren.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool HasChildren([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string parentDir, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IFileNames fileNames);
    
    /// <summary>
    /// Returns an enumerator wrapper, or null when COM gives none, for the same argument pair that
    /// HasChildren accepts.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern IEnumGxObject GetChildren([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string parentDir, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IFileNames fileNames);
    
    /// <summary>
    /// Looks up an object from a metadata path passed as a BSTR; null is possible when COM returns
    /// no object.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern IGxObject GetGxObjectFromMetadata([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string metadataPath);
  }

  /// <summary>
  /// Implements all fifteen GxSDCDataset interfaces. It joins the container and paste members seen
  /// on the folder with the metadata and file-like members seen on the report.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport()]
  [global::System.Runtime.InteropServices.GuidAttribute("EBB6D1E5-F977-4921-83D0-9EE9C2B24ACF")]
  [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
  public class GxSDCDatasetClass : GxSDCDataset, IGxDataset, IGxObject, IGxObjectUI, IGxCachedObjects, IGxObjectEdit, IGxObjectContainer, IGxPasteTarget, global::ESRI.ArcGIS.Geodatabase.IMetadata, global::ESRI.ArcGIS.Geodatabase.IMetadataEdit, IGxThumbnail, global::ESRI.ArcGIS.Geodatabase.INativeTypeInfo, IGxObjectInternalName, IGxObjectProperties, IGxDataElement, IGxDataElementHelper {
      /// <summary>
      /// Explicit IGxDataset getter that returns the dataset type as an enum value; cast to
      /// IGxDataset to read it.
      /// </summary>
      extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.Catalog.IGxDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      /// <summary>
      /// Explicit, read-only, and returns an IDataset wrapper. It is reachable only through an
      /// IGxDataset reference.
      /// </summary>
      extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Catalog.IGxDataset.Dataset { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
      /// <summary>
      /// Getter-only explicit IGxObject member.
      /// </summary>
      extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Explicit IName getter available through IGxObject.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Explicit read-only member, reachable through IGxObject.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

    
    /// <summary>
    /// Passes the parent and catalog as [In] interface pointers in one call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Attach([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Parent, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IGxCatalog pCatalog);
    
    /// <summary>
    /// No arguments or result; a failing HRESULT becomes an exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Detach();
    
    /// <summary>
    /// Void call whose effect lies wholly in the COM object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Refresh();
    
    /// <summary>
    /// Argument-free; any cache it fills lives inside the COM object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void LoadCachedObjects();
    
    /// <summary>
    /// No arguments or result; the managed wrapper holds no cache.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void ReleaseCachedObjects();
    
    /// <summary>
    /// Returns the COM method's boolean result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool CanRename();
    
    /// <summary>
    /// The new name travels as a BSTR; failure shows only as an exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Rename([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string newShortName);
    
    /// <summary>
    /// Returns the COM method's boolean result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool CanDelete();
    
    /// <summary>
    /// Void call; errors from COM arrive as exceptions.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Delete();
    
    /// <summary>
    /// Takes the parent window handle as a 32-bit OLE_HANDLE int.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void EditProperties([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
    
    /// <summary>
    /// Returns the COM method's boolean result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool CanCopy();
    
    /// <summary>
    /// Returns an IGxObject for the added child. The runtime reuses the existing wrapper if COM
    /// returns the same object that was passed in.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern IGxObject AddChild([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject child);
    
    /// <summary>
    /// The child reference is input only and is not changed for the caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void DeleteChild([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject child);
    
    /// <summary>
    /// moveOperation is sent as a VARIANT_BOOL and read back after the call, the same as on the
    /// folder class.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool CanPaste([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IEnumName names, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref bool moveOperation);
    
    /// <summary>
    /// Same signature as CanPaste, so the flag from that call can be handed on unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool Paste([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IEnumName names, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref bool moveOperation);
    
    /// <summary>
    /// Method form of the metadata getter, alongside the explicit IMetadata.Metadata property.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern global::ESRI.ArcGIS.esriSystem.IPropertySet get_Metadata();
    
    /// <summary>
    /// Method form of the metadata setter; it takes an [In] IPropertySet pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void set_Metadata([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);
    
    /// <summary>
    /// The sync action enum crosses as its integer value together with a plain int interval.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Synchronize([global::System.Runtime.InteropServices.In()] global::ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [global::System.Runtime.InteropServices.In()] int interval);
    
    /// <summary>
    /// Accessor-style method that returns the COM method's boolean result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool get_CanEditMetadata();
    
    /// <summary>
    /// Returns an INativeType wrapper, or null if COM returns none.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern global::ESRI.ArcGIS.Geodatabase.INativeType get_NativeType();
    
    /// <summary>
    /// Both ref arguments go in and come back replaced, with the value unboxed from a VARIANT.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetPropByIndex([global::System.Runtime.InteropServices.In()] int index, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Name, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object value);
    
    /// <summary>
    /// A VARIANT result becomes a boxed .NET value, or null for VT_EMPTY.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern object GetProperty([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    
    /// <summary>
    /// The value is converted to a VARIANT from its runtime type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetProperty([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object value);
    
    /// <summary>
    /// Returns an IDataElement wrapper for the given browse options, or null.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern global::ESRI.ArcGIS.Geodatabase.IDataElement GetDataElement([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Geodatabase.IDEBrowseOptions browseOptions);
    
    /// <summary>
    /// The element is passed by value; results are written into that object, not into the caller's
    /// variable.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void RetrieveDEFullProperties([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Geodatabase.IDataElement dataElement);
    
    /// <summary>
    /// Fills base properties into the element the caller supplies, which must therefore already
    /// exist.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void RetrieveDEBaseProperties([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Geodatabase.IDataElement dataElement);

        /// <summary>
        /// Explicit IGxObject getter; reading it needs a cast.
        /// </summary>
        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Explicit IMetadata property with get and set. It gives the same access as the
        /// get_Metadata and set_Metadata methods above, but only through an IMetadata reference.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IMetadata.Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Public virtual getter reachable from the class reference; the string comes back as a
        /// BSTR.
        /// </summary>
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
