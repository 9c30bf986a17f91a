/*
 * Declares managed wrappers for two creatable COM classes from the ArcGIS raster data-sources
 * library: a data-element type object and the image server data element it describes. Neither
 * class has a managed body. Every member is an extern with InternalCall, so the runtime forwards
 * each call to the underlying COM object identified by the class's Guid. Strings cross the
 * boundary as BSTRs, interface-typed values as COM interface pointers, and object results as
 * VARIANTs. A caller creates an instance with new and then works through the implemented
 * interfaces, because no class interface is generated.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Wraps the COM class with this CLSID. ComImport plus FCanCreate lets managed code create it
	/// with new, which activates the registered COM object instead of running a managed
	/// constructor, and a class that is not registered surfaces as a COMException at creation time.
	/// ClassInterfaceType.None means no automatic class interface exists, so each member is reached
	/// through one of the listed interfaces.
	/// </summary>
	[ComImport]
	[Guid("50FECFEB-6E65-4D46-AAD9-66CA5E2D918E")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class DEImageServerTypeClass : DEImageServerType, IDEImageServerType, ESRI.ArcGIS.Geodatabase.IDEServerObjectType, ESRI.ArcGIS.Geodatabase.IGxFilterInfo, ESRI.ArcGIS.Geodatabase.IDataElementType, ESRI.ArcGIS.Geodatabase.IGPDataType, ESRI.ArcGIS.esriSystem.IClone 
	{
		/// <summary>
		/// SpecialName marks these get_ methods as property accessors, so through the interfaces
		/// they appear as read-only properties. The IArray result comes back as a COM interface
		/// pointer wrapped by the runtime.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray get_OpenGxObjectFilters();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray get_SaveGxObjectFilters();
		/// <summary>
		/// Both path arguments are sent as BSTRs and the IDataElement comes back as an interface
		/// pointer. Any handling of empty or unknown paths happens inside the COM object, and a
		/// failing HRESULT reaches the caller as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IDataElement CreateOutputDataElement([In, MarshalAs(UnmanagedType.BStr)] string CatalogPath, [In, MarshalAs(UnmanagedType.BStr)] string optionalWorkspace);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DisplayName();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.UID get_ControlCLSID();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IName get_FullName();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_HelpFile();
		/// <summary>
		/// HelpContext is a plain int, so it needs no MarshalAs attribute and passes across
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_HelpContext();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_MetadataFile();
		/// <summary>
		/// The text is passed as a BSTR. Turning it into a value is done entirely by the COM
		/// object, which returns the result as an IGPValue interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPValue CreateValue([In, MarshalAs(UnmanagedType.BStr)] string text);
		/// <summary>
		/// The outcome of the check comes back as an IGPMessage object that the caller inspects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateDataType([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDataType Type);
		/// <summary>
		/// Value and Domain are both passed as In interface pointers. The result is an IGPMessage,
		/// like ValidateDataType.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateValue([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPValue Value, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDomain Domain);
		/// <summary>
		/// Clone, Assign, IsEqual and IsIdentical implement IClone. The src and other arguments are
		/// passed as interface pointers, and the comparison is carried out by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
	}
}

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Wraps the COM image server data element. Besides its public accessor methods, several
	/// properties are implemented explicitly and can be reached only after casting to IDataElement,
	/// IDEImageServer2 or IMetadata.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("2DA8815F-1C55-4791-BA69-7856AF60F995")]
	public class DEImageServerClass : DEImageServer, IDEImageServer, IDEImageServer2, ESRI.ArcGIS.Geodatabase.IDEServerObject, ESRI.ArcGIS.Geodatabase.IDataElement, ESRI.ArcGIS.Geodatabase.IMetadata, ESRI.ArcGIS.Geodatabase.IGPValue, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.Geodatabase.IGPDescribe, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN, ESRI.ArcGIS.esriSystem.IXMLVersionSupport 
	{
		/// <summary>
		/// Explicit IDataElement.CatalogPath serves code holding an IDataElement reference, while
		/// code holding the class type uses get_CatalogPath and set_CatalogPath. Both accessors
		/// pass the path as a BSTR.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IDataElement.CatalogPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		/// <summary>
		/// The IDEImageServer2 properties below are explicit and invisible on the class type. For
		/// example, reading the extent needs ((IDEImageServer2)server).Extent. Each setter takes an
		/// In interface pointer.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope IDEImageServer2.Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern ESRI.ArcGIS.Geometry.ISpatialReference IDEImageServer2.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// BandCount is an int, so both accessors pass the value directly with no conversion.
		/// </summary>
		extern int IDEImageServer2.BandCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// MosaicProps and ClientXADefProps are plain strings marshalled as BSTRs in both
		/// directions. This file does not define their content format.
		/// </summary>
		extern string IDEImageServer2.MosaicProps
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern string IDEImageServer2.ClientXADefProps
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// Each get_/set_ pair here forms one read-write property of the implemented interfaces.
		/// SpecialName lets the interop layer treat them as property accessors rather than ordinary
		/// methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ServerObjectType();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_ServerObjectType([In, MarshalAs(UnmanagedType.BStr)] string soType);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_URL();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_URL([In, MarshalAs(UnmanagedType.BStr)] string theUrl);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Type();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_Type([In, MarshalAs(UnmanagedType.BStr)] string Type);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_Name([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_CatalogPath();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_CatalogPath([In, MarshalAs(UnmanagedType.BStr)] string Path);
		/// <summary>
		/// Children exchanges the whole set of child data elements as a single IArray interface
		/// pointer rather than element by element.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray get_Children();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_Children([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray DataElements);
		/// <summary>
		/// ChildrenExpanded, MetadataRetrieved and FullPropsRetrieved are bool flags that are read
		/// and written on the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_ChildrenExpanded();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_ChildrenExpanded([In] bool ChildrenExpanded);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_MetadataRetrieved();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_MetadataRetrieved([In] bool MetadataRetrieved);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_FullPropsRetrieved();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_FullPropsRetrieved([In] bool FullPropsRetrieved);
		/// <summary>
		/// GetPath, GetFile, GetBaseName and GetExtension each return a BSTR computed by the COM
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPath();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetFile();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetBaseName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetExtension();
		/// <summary>
		/// These are the public Metadata accessors. The explicit IMetadata.Metadata property at the
		/// end of the class serves callers holding an IMetadata reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_Metadata();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_Metadata([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);
		/// <summary>
		/// The action enum and the interval int are both passed by value as In parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In] ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [In] int interval);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPDataType get_DataType();
		/// <summary>
		/// IsEmpty, Empty, GetAsText and SetAsText implement IGPValue. SetAsText reports its result
		/// as an IGPMessage rather than a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEmpty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Empty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAsText();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage SetAsText([In, MarshalAs(UnmanagedType.BStr)] string text);
		/// <summary>
		/// Serialize and Deserialize write and read the element's state through the supplied
		/// IXMLSerializeData interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		/// <summary>
		/// GetClassID returns the class GUID through an out parameter rather than a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		/// <summary>
		/// Load and Save implement IPersistStream over the supplied IStream interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// fClearDirty is an int rather than a bool, matching a COM BOOL argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// GetSizeMax reports the size through an out _ULARGE_INTEGER.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		/// <summary>
		/// The object result is marshalled as a VARIANT (UnmanagedType.Struct), so callers receive
		/// whatever managed type the runtime converts that VARIANT into and must cast it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Describe([In, MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// docVersion is an enum passed by value. ConvertToSupportedObject returns a VARIANT in the
		/// same way as Describe.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
		/// <summary>
		/// get_MinNamespaceSupported belongs to IXMLVersionSupport and returns a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_MinNamespaceSupported();

        /// <summary>
        /// Explicit IMetadata.Metadata, whose getter and setter pass the IPropertySet as an
        /// interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IMetadata.Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
