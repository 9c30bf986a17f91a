/*
 * Wraps a creatable COM coclass for a utility-network data element. The runtime creates the native
 * object from the class's Guid, and each extern member forwards directly to it, so the managed
 * class holds no fields. The members cover the catalog path and layer-source lookup, path pieces,
 * metadata, text conversion of the value, cloning and comparison, XML serialization, stream
 * persistence, and a name-based Describe. Every interface cast of an instance reaches the same
 * native object, so state set through one interface is held by that object and not by the
 * reference.
 */
namespace ESRI.ArcGIS.Geodatabase
{

/// <summary>
/// No class interface is generated because of ClassInterfaceType.None, so members are reached
/// through the class or its implemented interfaces. FCanCreate allows construction with new.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("2B5E7662-CC77-45F7-8E69-54258186ACFC")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class DEUtilityNetworkClass : ESRI.ArcGIS.Geodatabase.DEUtilityNetwork, ESRI.ArcGIS.Geodatabase.IDEDataset, ESRI.ArcGIS.Geodatabase.IDEGeoDataset, ESRI.ArcGIS.Geodatabase.IDEBaseNetwork, ESRI.ArcGIS.Geodatabase.IDEUtilityNetwork, ESRI.ArcGIS.Geodatabase.IDataElement, ESRI.ArcGIS.Geodatabase.IMetadata, ESRI.ArcGIS.Geodatabase.IGPValue, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.Geodatabase.IGPDescribe
{
  /// <summary>
  /// This is an explicit implementation, so the path is visible only through an IDataElement
  /// reference and not on the class. Both get and set marshal it as a BSTR.
  /// </summary>
  extern string ESRI.ArcGIS.Geodatabase.IDataElement.CatalogPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
  /// <summary>
  /// SpecialName marks this as the accessor of a parameterized COM property, so C# code calls
  /// get_SourceByLayerID as a method. It passes an int layer id and receives an INetworkSource
  /// pointer.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.CompilerServices.SpecialName]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.Geodatabase.INetworkSource get_SourceByLayerID([System.Runtime.InteropServices.In] int LayerID);
  
  /// <summary>
  /// GetPath and the three getters after it each return a BSTR, which the runtime copies into a new
  /// managed string before freeing the native one.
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
  /// The action enum is passed as its integer value and interval as a 32-bit int, unchanged.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void Synchronize([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [System.Runtime.InteropServices.In] int interval);
  
  /// <summary>
  /// Pairs with Empty below, and the bool comes back from a VARIANT_BOOL.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern bool IsEmpty();
  
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void Empty();
  
  /// <summary>
  /// The value travels as BSTR text here and in SetAsText, and the native object defines the
  /// format.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
  public virtual extern string GetAsText();
  
  /// <summary>
  /// Whether the text was accepted is reported in the returned IGPMessage; only a failing HRESULT
  /// throws.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage SetAsText([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
  
  /// <summary>
  /// The returned IClone must be cast to the interface the caller needs before use.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
  
  /// <summary>
  /// Replaces this object's state with src's in place, unlike Clone, which creates a separate
  /// object.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void Assign([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
  
  /// <summary>
  /// IsEqual and IsIdentical each take another IClone and return a VARIANT_BOOL marshaled to bool.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern bool IsEqual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
  
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern bool IsIdentical([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
  
  /// <summary>
  /// The caller owns the IXMLSerializeData passed to Serialize and Deserialize, and only its
  /// pointer crosses to the native object.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void Serialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
  
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void Deserialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
  
  /// <summary>
  /// The CLSID is written to an out Guid, so no initialized value is required.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void GetClassID(out System.Guid pClassID);
  
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void IsDirty();
  
  /// <summary>
  /// Per IPersistStream, Load reads from the stream's current position, so a stream written by Save
  /// needs rewinding first.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
  
  /// <summary>
  /// fClearDirty is a COM BOOL passed as an int: nonzero clears the dirty state after the save, and
  /// 0 keeps it.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);
  
  /// <summary>
  /// Reports through an _ULARGE_INTEGER the most bytes Save may write, which is useful for sizing
  /// the target stream in advance.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
  
  /// <summary>
  /// The result arrives as a VARIANT mapped to object, and its runtime type depends on Name, so
  /// callers should check the type before casting.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
  public virtual extern object Describe([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Metadata is public, unlike CatalogPath, and both accessors pass IPropertySet interface
        /// pointers.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
    }
}
