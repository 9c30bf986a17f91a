/*
 * Declares managed wrappers for three COM coclasses of the geodatabase library, so .NET code can
 * create them with new and call them through their interfaces. Each class is marked ComImport with
 * a fixed Guid, so constructing one asks COM for the object registered under that class ID. Each
 * method is an extern InternalCall with no managed body, and the runtime forwards the call to the
 * COM object. MarshalAs attributes fix how each argument crosses the boundary: interfaces as COM
 * interface pointers, strings as BSTRs and object as a VARIANT. No state is kept on the managed
 * side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
namespace ESRI.ArcGIS.Geodatabase {
   /// <summary>
   /// The Guid is the class ID used when this type is constructed, so changing it binds the wrapper
   /// to a different COM class. ClassInterfaceType.None means no class interface is generated, so
   /// COM callers reach these methods only through the interfaces this class lists.
   /// </summary>
   [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("7002C8B6-1D00-11D3-A63B-0008C7D3AE50")]
   public class FGDCSynchronizationHelperClass : FGDCSynchronizationHelper, ISynchronizationHelper {
      /// <summary>
      /// The success flag comes back through the out parameter Ok rather than as a return value.
      /// The interval is passed as a 32-bit int.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void StartSynchronization([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet, [In] esriMetadataSyncAction action, [In]int interval, out bool Ok);
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void FinishSynchronization([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void PopulateStaticProperties([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void ExtractSpatialProperties([In, MarshalAs(UnmanagedType.Interface)] IGeoDataset geoDataset, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);
      /// <summary>
      /// The feature class, index and property set each cross as a COM interface pointer or plain
      /// int, in the declared order that the interface slot expects.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void ExtractFeatureClassProperties([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass geoDataset, [In]int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void ExtractEntityAttrProperties([In, MarshalAs(UnmanagedType.Interface)] IClass geoDataset, [In]int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void ExtractRelationshipProperties([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In]int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);
      /// <summary>
      /// Both file strings are marshaled as BSTRs, so a managed null or string is converted at the
      /// call boundary.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void PopulateDistributionProperties([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, MarshalAs(UnmanagedType.BStr)] string fileType, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void PopulateDistributionPropertiesForDatabase([In, MarshalAs(UnmanagedType.Interface)] IDataset Dataset, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void ExtractBriefEntityAttrProperties([In, MarshalAs(UnmanagedType.Interface)] IClass geoDataset, [In]int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void ExtractBriefRelationshipProperties([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In]int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);
   }
   [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("1D8F7EFD-2B53-4045-BBDB-AB160C05A9F9")]
   public class FGDCSynchronizerClass : FGDCSynchronizer, IMetadataSynchronizer {
      /// <summary>
      /// Value is marshaled as a VARIANT through UnmanagedType.Struct, so it must hold a type the
      /// runtime can convert to a VARIANT. The description string crosses as a BSTR.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] IXmlPropertySet PropertySet, [In, MarshalAs(UnmanagedType.BStr)] string itemDesc, [In, MarshalAs(UnmanagedType.Struct)] object Value);
   }
}
namespace ESRI.ArcGIS.Geodatabase {
   /// <summary>
   /// The Guid is the class ID used on construction, so it must match the registered COM class for
   /// new FIDSetClass() to succeed.
   /// </summary>
   [ComImport,Guid("D79BDAF0-CAA8-11D2-B2BE-0000F878229E")] 
   [ClassInterface(ClassInterfaceType.None)] 
   [TypeLibType(TypeLibTypeFlags.FCanCreate)]
   public class FIDSetClass : FIDSet, IFIDSet, IFIDSetOperator, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone {
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Add([In]long OID);
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Delete([In]long OID);
      /// <summary>
      /// The lookup result is reported through the out flag doesExist, not a return value. IDs are
      /// 64-bit longs here.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Find([In]long OID, out bool doesExist);
      /// <summary>
      /// Next hands its ID back through an out parameter.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Next(out long OID);
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Reset();
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern long Count();
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void SetEmpty();
      /// <summary>
      /// Each set operation takes another IFIDSet as an interface pointer and hands back an IFIDSet
      /// built from the returned COM pointer.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]public virtual extern IFIDSet Union([In,MarshalAs(UnmanagedType.Interface)]IFIDSet otherFIDSet);
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]public virtual extern IFIDSet Intersect([In,MarshalAs(UnmanagedType.Interface)]IFIDSet otherFIDSet);
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]public virtual extern IFIDSet Difference([In,MarshalAs(UnmanagedType.Interface)]IFIDSet otherFIDSet);
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]public virtual extern IFIDSet SymmetricDifference([In,MarshalAs(UnmanagedType.Interface)]IFIDSet otherFIDSet);
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void GetClassID(out System.Guid pClassID);
      /// <summary>
      /// IPersist and IPersistStream both declare GetClassID, so this explicit implementation fills
      /// the IPersistStream slot while the public method above serves IPersist.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void IsDirty();
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IStream pstm);
      /// <summary>
      /// fClearDirty is an int, not a bool, so it is passed as a plain 32-bit value.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IStream pstm, [In]int fClearDirty);
      /// <summary>
      /// The maximum size comes back as an _ULARGE_INTEGER struct through the out parameter.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER  pcbSize);
      /// <summary>
      /// Clone is typed as IClone, so callers must cast the result to IFIDSet to use the set
      /// methods.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IClone src);
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IClone other);
      [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IClone other);
   }
}
