/*
 * Wraps a creatable COM coclass for a trace-network data element. The runtime instantiates the
 * native object from the Guid on the class, every member forwards straight to that object, and no
 * managed state is kept. The members fall into several groups: the catalog path and a per-layer
 * source lookup; path helpers; metadata access and synchronization; value handling as text;
 * cloning and comparison; XML serialization; stream persistence; and a Describe lookup by name.
 * Casting one instance to any of its interfaces reaches the same native object, so state set
 * through one interface lives in that object rather than in the cast reference.
 */
namespace ESRI.ArcGIS.Geodatabase
{

/// <summary>
/// With ClassInterfaceType.None, no class interface is generated, so calls go through the class or
/// through the listed interfaces. FCanCreate lets the coclass be created with new.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("53B38CE7-78CC-4957-BD02-A3C769B42BC9")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class DETraceNetworkClass : ESRI.ArcGIS.Geodatabase.DETraceNetwork, ESRI.ArcGIS.Geodatabase.IDEDataset, ESRI.ArcGIS.Geodatabase.IDEGeoDataset, ESRI.ArcGIS.Geodatabase.IDEBaseNetwork, ESRI.ArcGIS.Geodatabase.IDETraceNetwork, ESRI.ArcGIS.Geodatabase.IDataElement, ESRI.ArcGIS.Geodatabase.IMetadata, ESRI.ArcGIS.Geodatabase.IGPValue, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.Geodatabase.IGPDescribe
{
  /// <summary>
  /// Because this is an explicit interface implementation, CatalogPath can be reached only after
  /// casting to IDataElement, not through a DETraceNetworkClass reference. Both accessors marshal
  /// the path as a BSTR.
  /// </summary>
  extern string ESRI.ArcGIS.Geodatabase.IDataElement.CatalogPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
  /// <summary>
  /// SpecialName marks this as the getter of a parameterized COM property, so C# callers invoke
  /// get_SourceByLayerID by name. The layer id is passed as a 32-bit int, and the result comes back
  /// as an INetworkSource interface pointer.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.CompilerServices.SpecialName]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.Geodatabase.INetworkSource get_SourceByLayerID([System.Runtime.InteropServices.In] int LayerID);
  
  /// <summary>
  /// GetPath, GetFile, GetBaseName and GetExtension each make one native call that returns a BSTR.
  /// The runtime converts that BSTR to a new managed string and frees the native copy.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
  public virtual extern string GetPath();
  
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
  public virtual extern string GetFile();
  
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
  public virtual extern string GetBaseName();
  
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
  public virtual extern string GetExtension();
  
  /// <summary>
  /// The enum argument is passed as its underlying integer value and interval as a 32-bit int, so
  /// no conversion happens on the managed side.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void Synchronize([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [System.Runtime.InteropServices.In] int interval);
  
  /// <summary>
  /// Pairs with Empty below. The bool result is marshaled from a COM VARIANT_BOOL.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern bool IsEmpty();
  
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void Empty();
  
  /// <summary>
  /// Together with SetAsText, this carries the value as text in a BSTR. The native object alone
  /// determines the text format.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
  public virtual extern string GetAsText();
  
  /// <summary>
  /// Acceptance or rejection of the text is reported as an IGPMessage rather than as a bool; only a
  /// failing HRESULT raises an exception.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage SetAsText([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
  
  /// <summary>
  /// The copy is typed as IClone, so callers cast it to IDataElement or to another listed interface
  /// before use.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
  
  /// <summary>
  /// Overwrites this object's state from src in place, whereas Clone yields a new object.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void Assign([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
  
  /// <summary>
  /// Both this method and IsIdentical take another IClone and return a VARIANT_BOOL marshaled to
  /// bool.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern bool IsEqual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
  
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern bool IsIdentical([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
  
  /// <summary>
  /// The caller supplies and owns the IXMLSerializeData object. It is written by Serialize and read
  /// by Deserialize, and this method only passes the pointer through.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void Serialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
  
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void Deserialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
  
  /// <summary>
  /// The CLSID is returned through an out parameter, so the caller does not need to initialize the
  /// Guid.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void GetClassID(out System.Guid pClassID);
  
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void IsDirty();
  
  /// <summary>
  /// Under the IPersistStream contract, Load reads from the stream's current position. A stream
  /// just written by Save must therefore be rewound before it is loaded.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
  
  /// <summary>
  /// fClearDirty is a COM BOOL passed as an int: a nonzero value asks for the dirty state to be
  /// cleared after the save, and 0 leaves it unchanged.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);
  
  /// <summary>
  /// Fills an _ULARGE_INTEGER with an upper bound on the number of bytes Save would write. A caller
  /// can use that bound to size a stream before saving.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
  
  /// <summary>
  /// The result is marshaled as a VARIANT and arrives as an object whose runtime type depends on
  /// Name, so the caller must check its type before casting.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
  public virtual extern object Describe([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Unlike CatalogPath, Metadata is public and can be reached directly on the class. Both
        /// get and set pass IPropertySet interface pointers.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
    }
}
