/*
 * Declares managed COM interop wrappers for a geodatabase raster band data element and for the
 * object that describes its type. Every member is an extern InternalCall with no managed body, so
 * each call goes to the underlying COM object. None of these classes keeps its own state. Each
 * coclass is paired with an empty interface that has the same GUID and lists the same base
 * interfaces, and callers can hold the object through either one. Strings cross the boundary as
 * BSTRs, object references as interface pointers, and the Describe result as a VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	#region Structures

	#endregion Structures

	#region Constants

	#endregion Constants

	#region Enums

	#endregion Enums

	#region Interfaces

	#endregion Interfaces

	#region Enum Types

	#endregion Enum Types

	#region Coclasses

	/// <summary>
	/// A raster band in a Geodatabase.
	/// </summary>
	[
	ComImport,
	ClassInterface(ClassInterfaceType.None),
	Guid("37C63B33-C7D6-4311-91D5-9E98A2A0E39A"),
	TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class DERasterBandClass : DERasterBand, IDERasterBand, ESRI.ArcGIS.Geodatabase.IDEGeoDataset, ESRI.ArcGIS.Geodatabase.IDEDataset, ESRI.ArcGIS.Geodatabase.IDETable, ESRI.ArcGIS.Geodatabase.IDataElement, ESRI.ArcGIS.Geodatabase.IMetadata, ESRI.ArcGIS.Geodatabase.IGPValue, ESRI.ArcGIS.Geodatabase.IGPDescribe, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream
	{
		/// <summary>
		/// The getter and setter exchange a COM interface pointer, through MarshalAs(Interface),
		/// instead of a managed copy of the envelope.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geometry.IEnvelope Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// An enum parameter with no MarshalAs attribute crosses the boundary as its underlying
		/// integer value.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geodatabase.esriDatasetType DatasetType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The bool properties here carry no MarshalAs attribute, so they use the runtime's default
		/// COM bool marshalling.
		/// </summary>
		public virtual extern bool Versioned
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Exposed as a plain 32-bit integer in both directions, with no range check on the managed
		/// side.
		/// </summary>
		public virtual extern int DSID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		public virtual extern bool CanVersion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		public virtual extern bool HasOID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// On get, the returned BSTR is turned into a managed string. On set, the managed string is
		/// turned into a BSTR for the duration of the call.
		/// </summary>
		public virtual extern string OIDFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Indexes and Fields both pass COM collection interfaces by reference, so any rule about
		/// what they must contain is enforced by the COM object, not here.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geodatabase.IIndexes Indexes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		public virtual extern ESRI.ArcGIS.Geodatabase.IFields Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		public virtual extern string Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		public virtual extern string CatalogPath
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Children is an IArray interface pointer rather than a managed collection, so its items
		/// are read through IArray calls.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.IArray Children
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// ChildrenExpanded, MetadataRetrieved and FullPropsRetrieved are flags whose effect is
		/// decided by the COM implementation, and the managed side only relays them.
		/// </summary>
		public virtual extern bool ChildrenExpanded
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		public virtual extern bool MetadataRetrieved
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		public virtual extern bool FullPropsRetrieved
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// GetPath, GetFile, GetBaseName and GetExtension take no arguments and each returns a
		/// BSTR. The COM object computes every value, and none of them reads the managed properties
		/// above.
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
		/// Metadata is exchanged as an IPropertySet interface pointer in both directions.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// The action enum and the interval integer are both passed by value as input-only
		/// parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In] ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [In] int interval);

		/// <summary>
		/// Unlike most properties in this class, DataType has only a getter, so the type object
		/// cannot be replaced through this wrapper.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPDataType DataType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// IsEmpty and Empty are a query and a reset on the same COM object, so a call to Empty is
		/// expected to change what IsEmpty later reports.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEmpty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Empty();

		/// <summary>
		/// GetAsText returns the value as a BSTR. SetAsText goes the other way and returns an
		/// IGPMessage interface instead of a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAsText();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage SetAsText([In] [MarshalAs(UnmanagedType.BStr)] string text);

		/// <summary>
		/// MarshalAs(Struct) on an object return means the result arrives as a VARIANT and is
		/// unwrapped into whatever managed type matches its variant type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Describe([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Serialize and Deserialize both receive the same IXMLSerializeData interface, which the
		/// COM object writes to or reads from.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		/// <summary>
		/// Clone returns the IClone interface, so a caller has to cast the result to DERasterBand
		/// or another band interface to reach the band members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		/// <summary>
		/// Assign, IsEqual and IsIdentical each take another IClone as an input-only interface
		/// pointer and compare it with, or copy from, this object on the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		/// <summary>
		/// The class ID is returned through an out Guid instead of a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Load reads from an IStream interface pointer, and Save writes to one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is declared as an int rather than a bool, so callers pass an integer flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The maximum size is returned through an out ULARGE_INTEGER structure rather than a
		/// managed long.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
	}

    /// <summary>
    /// A raster band in a Geodatabase.
    /// </summary>
    [Guid("37C63B33-C7D6-4311-91D5-9E98A2A0E39A")]
    [ComImport]
    public interface DERasterBand : IDERasterBand , ESRI.ArcGIS.Geodatabase.IDEGeoDataset , ESRI.ArcGIS.Geodatabase.IDEDataset , ESRI.ArcGIS.Geodatabase.IDETable , ESRI.ArcGIS.Geodatabase.IDataElement , ESRI.ArcGIS.Geodatabase.IMetadata , ESRI.ArcGIS.Geodatabase.IGPValue , ESRI.ArcGIS.Geodatabase.IGPDescribe , ESRI.ArcGIS.esriSystem.IXMLSerialize , ESRI.ArcGIS.esriSystem.IClone , ESRI.ArcGIS.esriSystem.IPersistStream
    {
    }

	/// <summary>
	/// A second creatable coclass for the object that describes the band data element type. It
	/// follows the same extern InternalCall pattern and is paired with an interface that shares its
	/// GUID.
	/// </summary>
	[
	ComImport,
	TypeLibType(TypeLibTypeFlags.FCanCreate),
	Guid("14114930-A62A-11D5-931D-0080C71A3226"),
	ClassInterface(ClassInterfaceType.None)
	]
	public class DERasterBandTypeClass : DERasterBandType, IDERasterBandType, ESRI.ArcGIS.Geodatabase.IDEGeoDatasetType, ESRI.ArcGIS.Geodatabase.IDETableType, ESRI.ArcGIS.Geodatabase.IDEDatasetType, ESRI.ArcGIS.Geodatabase.IDataElementType, ESRI.ArcGIS.Geodatabase.IGxFilterInfo, ESRI.ArcGIS.Geodatabase.IGPDataType, ESRI.ArcGIS.esriSystem.IClone
	{
		/// <summary>
		/// Both the catalog path and the optional workspace are sent as BSTRs, and the new element
		/// comes back as an IDataElement interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IDataElement CreateOutputDataElement([In] [MarshalAs(UnmanagedType.BStr)] string CatalogPath, [In] [MarshalAs(UnmanagedType.BStr)] string optionalWorkspace);

		/// <summary>
		/// OpenGxObjectFilters and SaveGxObjectFilters are read-only IArray interface pointers,
		/// with separate lists for opening and saving.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.IArray OpenGxObjectFilters
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern ESRI.ArcGIS.esriSystem.IArray SaveGxObjectFilters
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// In this type class, Name and DisplayName have getters only, unlike the read-write Name
		/// on the band class.
		/// </summary>
		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern string DisplayName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// ControlCLSID is returned as a UID interface rather than a Guid.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.UID ControlCLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern ESRI.ArcGIS.esriSystem.IName FullName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern string HelpFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// HelpContext is a plain integer paired with the HelpFile string above it.
		/// </summary>
		public virtual extern int HelpContext
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern string MetadataFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// CreateValue builds an IGPValue from text, which is the reverse direction of GetAsText on
		/// a value object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPValue CreateValue([In] [MarshalAs(UnmanagedType.BStr)] string text);

		/// <summary>
		/// ValidateDataType and ValidateValue report their outcome through an IGPMessage interface
		/// instead of by throwing on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateDataType([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDataType Type);

		/// <summary>
		/// Value and Domain are both input-only interface pointers passed through to the COM
		/// validation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateValue([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPValue Value, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDomain Domain);

		/// <summary>
		/// Clone, Assign, IsEqual and IsIdentical give the type object the same IClone contract as
		/// the band class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
	}

    /// <summary>
    /// The metadata for a type of band in a Geodatabase.
    /// </summary>
    [Guid("14114930-A62A-11D5-931D-0080C71A3226")]
    [ComImport]
    public interface DERasterBandType : IDERasterBandType , ESRI.ArcGIS.Geodatabase.IDEGeoDatasetType , ESRI.ArcGIS.Geodatabase.IDETableType , ESRI.ArcGIS.Geodatabase.IDEDatasetType , ESRI.ArcGIS.Geodatabase.IDataElementType , ESRI.ArcGIS.Geodatabase.IGxFilterInfo , ESRI.ArcGIS.Geodatabase.IGPDataType , ESRI.ArcGIS.esriSystem.IClone
    {
    }

	#endregion Coclasses
}
