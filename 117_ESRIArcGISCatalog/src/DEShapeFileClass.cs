/*
 * Declares a managed class that stands for a creatable COM object and exposes its dataset,
 * geometry, table, catalog, metadata, geoprocessing, cloning, XML and stream-persistence members,
 * grouped in regions by interface. No member has a managed body: every method and accessor is
 * extern, so each call is forwarded to the underlying COM object, with arguments converted as the
 * MarshalAs attributes say, strings as BSTRs and objects as COM interface pointers. Properties
 * appear as separate get_/set_ method pairs, and two of them are also declared as explicit
 * interface properties.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// The Guid is the COM class identifier, and ComImport makes the runtime build the COM object
	/// for it when this class is instantiated. ClassInterfaceType.None means no class interface is
	/// generated, so callers reach the object through the listed interfaces. FCanCreate marks the
	/// type library class as creatable.
	/// </summary>
	[Guid("03E6FB47-AA38-476C-934B-1DF5765C76EB")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class DEShapeFileClass : DEShapeFile, IDEShapeFile, IDEDbaseTable, ESRI.ArcGIS.Geodatabase.IDEDataset, ESRI.ArcGIS.Geodatabase.IDEGeoDataset, ESRI.ArcGIS.Geodatabase.IDEFeatureClass, ESRI.ArcGIS.Geodatabase.IDETable, ESRI.ArcGIS.Geodatabase.IDataElement, ESRI.ArcGIS.Geodatabase.IMetadata, ESRI.ArcGIS.Geodatabase.IGPValue, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.Geodatabase.IGPDescribe {
		 /// <summary>
		 /// Explicit implementation of IDataElement.CatalogPath, reachable only after a cast to
		 /// IDataElement. Both accessors are InternalCall and pass the path as a BSTR. The public
		 /// get_CatalogPath and set_CatalogPath methods below declare the same value as plain
		 /// methods.
		 /// </summary>
		 extern string ESRI.ArcGIS.Geodatabase.IDataElement.CatalogPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }

		 #region "ESRI.ArcGIS.Geodatabase.IDEDataset Methods"
		 /// <summary>
		 /// Each get_ in this region pairs with the set_ after it. Enums and bools pass by value,
		 /// so these calls carry no MarshalAs attributes.
		 /// </summary>
		 public extern virtual ESRI.ArcGIS.Geodatabase.esriDatasetType get_DatasetType ();
		 public extern virtual void set_DatasetType ([In]ESRI.ArcGIS.Geodatabase.esriDatasetType pType);
		 public extern virtual bool get_Versioned ();
		 public extern virtual void set_Versioned ([In]bool Versioned);
		 public extern virtual int get_DSID ();
		 public extern virtual void set_DSID ([In]int DSID);
		 public extern virtual bool get_CanVersion ();
		 public extern virtual void set_CanVersion ([In]bool canersion);
		 #endregion
		
		 #region "ESRI.ArcGIS.Geodatabase.IDEGeoDataset Methods"
		 public extern virtual ESRI.ArcGIS.Geometry.IEnvelope get_Extent ();
		 /// <summary>
		 /// The envelope crosses as a COM interface pointer, as marked by UnmanagedType.Interface.
		 /// set_SpatialReference below passes its value the same way.
		 /// </summary>
		 public extern virtual void set_Extent ([In]  [MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope Extent);
		 public extern virtual ESRI.ArcGIS.Geometry.ISpatialReference get_SpatialReference ();
		 public extern virtual void set_SpatialReference ([In]  [MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference);
		 #endregion
		
		 #region "ESRI.ArcGIS.Geodatabase.IDEFeatureClass Methods"
		 public extern virtual ESRI.ArcGIS.Geometry.esriGeometryType get_ShapeType ();
		 public extern virtual void set_ShapeType ([In]ESRI.ArcGIS.Geometry.esriGeometryType pGeometryType);
		 public extern virtual ESRI.ArcGIS.Geodatabase.esriFeatureType get_FeatureType ();
		 public extern virtual void set_FeatureType ([In]ESRI.ArcGIS.Geodatabase.esriFeatureType pFeatureType);
		 /// <summary>
		 /// String getters such as this one and get_OIDFieldName return text converted from a BSTR.
		 /// Their setters mark the parameter as a BSTR explicitly.
		 /// </summary>
		 public extern virtual string get_ShapeFieldName ();
		 public extern virtual void set_ShapeFieldName ([In] [MarshalAs(UnmanagedType.BStr)]string pShapeFieldName);
		 public extern virtual bool get_HasSpatialIndex ();
		 public extern virtual void set_HasSpatialIndex ([In]bool HasSpatialIndex);
		 public extern virtual bool get_HasZ ();
		 public extern virtual void set_HasZ ([In]bool pHasZ);
		 public extern virtual bool get_HasM ();
		 public extern virtual void set_HasM ([In]bool pHasM);
		 public extern virtual bool get_HasOID ();
		 public extern virtual void set_HasOID ([In]bool HasOID);
		 public extern virtual string get_OIDFieldName ();
		 public extern virtual void set_OIDFieldName ([In] [MarshalAs(UnmanagedType.BStr)]string OIDFieldName);
		 public extern virtual ESRI.ArcGIS.Geodatabase.IIndexes get_Indexes ();
		 public extern virtual void set_Indexes ([In]  [MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IIndexes ppIndexes);
		 #endregion
		
		 #region "ESRI.ArcGIS.Geodatabase.IDETable Methods"
		 /// <summary>
		 /// Field and index collections cross as COM interface pointers, not as managed
		 /// collections.
		 /// </summary>
		 public extern virtual ESRI.ArcGIS.Geodatabase.IFields get_Fields ();
		 public extern virtual void set_Fields ([In]  [MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IFields ppFields);
		 public extern virtual string get_Type ();
		 public extern virtual void set_Type ([In] [MarshalAs(UnmanagedType.BStr)]string pType);
		 #endregion
		
		 #region "ESRI.ArcGIS.Geodatabase.IDataElement Methods"
		 public extern virtual string get_Name ();
		 public extern virtual void set_Name ([In] [MarshalAs(UnmanagedType.BStr)]string pName);
		 public extern virtual string get_CatalogPath ();
		 public extern virtual void set_CatalogPath ([In] [MarshalAs(UnmanagedType.BStr)]string Path);
		 /// <summary>
		 /// Child elements come back as an IArray interface. set_Children takes an interface of the
		 /// same type.
		 /// </summary>
		 public extern virtual ESRI.ArcGIS.esriSystem.IArray get_Children ();
		 public extern virtual void set_Children ([In]  [MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IArray ppDataElements);
		 public extern virtual bool get_ChildrenExpanded ();
		 public extern virtual void set_ChildrenExpanded ([In]bool pChildrenExpanded);
		 public extern virtual bool get_MetadataRetrieved ();
		 public extern virtual void set_MetadataRetrieved ([In]bool pMetadataRetrieved);
		 public extern virtual bool get_FullPropsRetrieved ();
		 public extern virtual void set_FullPropsRetrieved ([In]bool pFullPropsRetrieved);
		 public extern virtual string GetPath ();
		 public extern virtual string GetFile ();
		 public extern virtual string GetBaseName ();
		 public extern virtual string GetExtension ();
		 #endregion
		
		 #region "ESRI.ArcGIS.Geodatabase.IMetadata Methods"
		 /// <summary>
		 /// Metadata is exchanged as an IPropertySet. The explicit IMetadata.Metadata property at
		 /// the end of the class declares the same value a second time.
		 /// </summary>
		 public extern virtual ESRI.ArcGIS.esriSystem.IPropertySet get_Metadata ();
		 public extern virtual void set_Metadata ([In]  [MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IPropertySet ppPropertySet);
		 public extern virtual void Synchronize ([In]ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [In]int interval);
		 #endregion
		
		 #region "ESRI.ArcGIS.Geodatabase.IGPValue Methods"
		 /// <summary>
		 /// Geoprocessing value members are declared here. SetAsText sends the text as a BSTR and
		 /// returns an IGPMessage interface from the COM side.
		 /// </summary>
		 public extern virtual ESRI.ArcGIS.Geodatabase.IGPDataType get_DataType ();
		 public extern virtual bool IsEmpty ();
		 public extern virtual void Empty ();
		 public extern virtual string GetAsText ();
		 public extern virtual ESRI.ArcGIS.Geodatabase.IGPMessage SetAsText ([In] [MarshalAs(UnmanagedType.BStr)]string text);
		 #endregion
		
		 #region "ESRI.ArcGIS.esriSystem.IXMLSerialize Methods"
		 /// <summary>
		 /// Both directions work through the same IXMLSerializeData argument. Serialize passes it
		 /// to the COM object to be written to, and Deserialize passes it to be read from.
		 /// </summary>
		 public extern virtual void Serialize ([In]  [MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		 public extern virtual void Deserialize ([In]  [MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		 #endregion
		
		 #region "ESRI.ArcGIS.esriSystem.IClone Methods"
		 /// <summary>
		 /// Clone is typed as IClone, so callers cast the result back to the interface they need.
		 /// Assign, IsEqual and IsIdentical each take the other object as an IClone interface
		 /// pointer.
		 /// </summary>
		 public extern virtual ESRI.ArcGIS.esriSystem.IClone Clone ();
		 public extern virtual void Assign ([In]  [MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IClone src);
		 public extern virtual bool IsEqual ([In]  [MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IClone other);
		 public extern virtual bool IsIdentical ([In]  [MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IClone other);
		 #endregion
		
		 #region "ESRI.ArcGIS.esriSystem.IPersistStream Methods"
		 /// <summary>
		 /// The class identifier is written into the caller's Guid through the out parameter.
		 /// </summary>
		 public extern virtual void GetClassID (out Guid pClassID);
		 public extern virtual void IsDirty ();
		 public extern virtual void Load ([In]  [MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IStream pstm);
		 /// <summary>
		 /// fClearDirty is an int rather than a bool, matching the integer flag in the COM
		 /// signature.
		 /// </summary>
		 public extern virtual void Save ([In]  [MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IStream pstm, [In]int fClearDirty);
		 /// <summary>
		 /// The maximum size comes back through an out _ULARGE_INTEGER struct from esriSystem, not
		 /// as a managed long.
		 /// </summary>
		 public extern virtual void GetSizeMax (out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		 #endregion
		
		 #region "ESRI.ArcGIS.Geodatabase.IGPDescribe Methods"
		 /// <summary>
		 /// The name goes in as a BSTR. The result is typed object, so the caller has to cast it or
		 /// inspect it.
		 /// </summary>
		 public extern virtual object Describe ([In] [MarshalAs(UnmanagedType.BStr)]string Name);
		 #endregion

        /// <summary>
        /// Explicit implementation of IMetadata.Metadata, reachable only through an IMetadata
        /// reference. Its InternalCall accessors pass the property set as an interface pointer, as
        /// get_Metadata and set_Metadata do.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IMetadata.Metadata { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
    }
}
