/*
 * Declares managed COM wrappers for three creatable co-classes: a data element that points at a
 * geoprocessing server, the matching data-element type, and a utility object that converts between
 * strings and geodatabase enumerations. Every member is extern with InternalCall, so no logic runs
 * in managed code. Each call passes through the runtime's COM interop layer to the native object
 * whose class identifier is in the Guid attribute. Strings are marshalled as BSTRs and object
 * references as COM interfaces. The type class hands back IDataElement and IGPValue references,
 * which are the interfaces the server data-element class also implements.
 */
namespace ESRI.ArcGIS.Geodatabase
{


	/// <summary>
	/// The DEGPServer co-class implements the IDEGPServer, IDataElement and IGPValue interfaces for a data element that references a Geoprocessing Server.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("A8177ADA-390D-420C-A433-EE67DD2E8638")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport()]
	public class DEGPServerClass : DEGPServer, IDEGPServer, IDEServerObject, IDataElement, IMetadata, IGPValue, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, IGPDescribe, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		/// <summary>
		/// This is an explicit interface implementation, so CatalogPath can only be read or set
		/// through an IDataElement reference and not through a DEGPServerClass variable. Both
		/// accessors cross into COM, converting the managed string to and from a BSTR.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IDataElement.CatalogPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		/// <summary>
		/// Returns a freshly marshalled managed string on each call. Because the class has
		/// ClassInterfaceType.None, this public method is bound to the matching interface slot
		/// rather than to a generated class interface.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetPath();
		/// <summary>
		/// This is one of four string getters (path, file, base name, extension) that all return
		/// independent BSTR copies converted to managed strings. Calling them repeatedly crosses
		/// the COM boundary each time, so cache the results if they are used in a loop.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetFile();
		/// <summary>
		/// Like GetPath and GetFile, the base name is produced natively. No managed parsing of
		/// CatalogPath is done here.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetBaseName();
		/// <summary>
		/// Returns the extension part as computed by the native object. Its exact format, such as
		/// whether a leading separator is included, is decided there and not in this wrapper.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetExtension();
		/// <summary>
		/// Both arguments are passed by value as [In]. The action is an esriMetadataSyncAction
		/// enumeration value, and interval is a plain 32-bit integer handed straight to the native
		/// call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([System.Runtime.InteropServices.In] esriMetadataSyncAction action, [System.Runtime.InteropServices.In] int interval);
		/// <summary>
		/// The boolean is marshalled from the COM return value. A failing HRESULT surfaces as a
		/// COMException rather than as false.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsEmpty();
		/// <summary>
		/// Clears the value held by the native object. IsEmpty is the matching query for checking
		/// the result afterwards.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Empty();
		/// <summary>
		/// Returns the value as text. SetAsText is the inbound counterpart that takes such a
		/// string.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetAsText();
		/// <summary>
		/// Parses the given text into the value. The outcome is returned as an IGPMessage object
		/// that the caller must inspect. A failing HRESULT still throws instead of producing a
		/// message.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern IGPMessage SetAsText([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
		/// <summary>
		/// Writes the object's state into the caller-supplied IXMLSerializeData. The data object is
		/// passed as an interface, and the caller keeps ownership of it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		/// <summary>
		/// Reads state back from an IXMLSerializeData, normally one filled by Serialize. The object
		/// is populated in place and nothing is returned.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		/// <summary>
		/// Returns the copy typed as IClone. Callers must cast it to IDataElement, IGPValue or
		/// another implemented interface to use it.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
		/// <summary>
		/// Copies state from src into this existing object, unlike Clone, which creates a new one.
		/// src is an interface reference owned by the caller.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Assign([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
		/// <summary>
		/// Compares this object with another IClone. The comparison runs natively and its outcome
		/// is returned as a bool.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		/// <summary>
		/// This is a second IClone comparison beside IsEqual. Both take the same argument type and
		/// return bool, and which one applies is decided by the native implementation.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		/// <summary>
		/// Supplies the persistence class identifier through an out parameter, as IPersistStream
		/// requires. The identifier is written into the caller's Guid variable.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		/// <summary>
		/// Part of IPersistStream: restores state from the supplied stream at the stream's current
		/// position. The stream should contain data written by Save.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// fClearDirty is a COM BOOL passed as an int. Under IPersistStream, a nonzero value asks
		/// the object to clear its dirty state after writing to the stream.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);
		/// <summary>
		/// Returns, through an out _ULARGE_INTEGER, the upper bound on the number of bytes Save may
		/// write. Callers can use it to size a stream before saving.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		/// <summary>
		/// The result is a VARIANT converted to a managed object, because UnmanagedType.Struct on
		/// an object marshals as VARIANT. Its runtime type depends on which property Name requests,
		/// so callers must check or cast it.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern object Describe([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
		/// <summary>
		/// Reports whether the object can be written for the given elteLixVersion document version.
		/// ConvertToSupportedObject is the companion call to use when it cannot.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
		/// <summary>
		/// Returns a replacement object, as a VARIANT-marshalled managed object, that suits the
		/// given elteLixVersion. The original object is left as it is.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern object ConvertToSupportedObject([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
		/// <summary>
		/// SpecialName marks this as an accessor-style member, so it appears as a method named
		/// get_MinNamespaceSupported rather than as a C# property. Its result is a BSTR converted
		/// to a managed string.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern string get_MinNamespaceSupported();

        /// <summary>
        /// Declared public rather than explicit, so Metadata can be used directly on
        /// DEGPServerClass. The getter and setter both pass an IPropertySet interface across COM,
        /// and the setter takes the caller's property set as [In].
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
    }

	/// <summary>
	/// The GP Server type co-class. Implements the DE GP Server Type and Data Type Interfaces.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("8A479029-0746-4A99-B443-BBF390F82E0C")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport()]
	public class DEGPServerTypeClass : DEGPServerType, IDEGPServerType, IDEServerObjectType, IGxFilterInfo, IDataElementType, IGPDataType, ESRI.ArcGIS.esriSystem.IClone
	{
		/// <summary>
		/// Both arguments are marshalled as BSTRs. The result is typed IDataElement, one of the
		/// interfaces DEGPServerClass implements, and callers needing other members must cast it.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern IDataElement CreateOutputDataElement([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CatalogPath, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string optionalWorkspace);
		/// <summary>
		/// Builds a new value from text and returns it as an IGPValue. This is the type-side way to
		/// obtain what DEGPServerClass.SetAsText fills on an existing instance.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern IGPValue CreateValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
		/// <summary>
		/// Checks another data type against this one. The verdict comes back as an IGPMessage to
		/// inspect, not as a bool or an exception.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern IGPMessage ValidateDataType([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGPDataType Type);
		/// <summary>
		/// Validates a value against an IGPDomain. Both are passed as COM interfaces, and the
		/// result is again an IGPMessage object for the caller to check.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern IGPMessage ValidateValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGPValue Value, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGPDomain Domain);
		/// <summary>
		/// Returns an IClone copy of the type object. Cast it to IGPDataType, IDataElementType or
		/// another declared interface before use.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
		/// <summary>
		/// Overwrites this type object's state from src in place. Clone is the call that allocates
		/// a new object instead.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Assign([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
		/// <summary>
		/// Compares with another IClone and returns the natively computed bool.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		/// <summary>
		/// This is the second IClone comparison on the type class, with the same signature as
		/// IsEqual.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
	}

	/// <summary>
	/// The Geodatabase Utilities is a utility object that was created to help you with some of the tedious tasks like converting
	/// string constant values to enumerated values and vice versa. It also has some richer services like verification that two DEGeoDataset
	/// object represent the same underlying data.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("48F71B4D-72CE-42AA-A45C-5C180F6E78E8")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport()]
	public class DEGdbUtilitiesClass : DEGdbUtilities, IDEGdbUtilities3
	{
		/// <summary>
		/// Converts a description string into an esriDatasetType. It is the string-to-enum half of
		/// the pair whose other half, GetDatasetTypeDescription, takes the enum and returns text.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern esriDatasetType GetDatasetTypeFromString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);
		/// <summary>
		/// Converts an esriDatasetType back into a BSTR description. Every enumeration handled by
		/// this class follows the same FromString and Description pattern.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetDatasetTypeDescription([System.Runtime.InteropServices.In] esriDatasetType Type);
		/// <summary>
		/// Maps a description to an esriGeometryType from the Geometry namespace rather than from
		/// this one. Only the enumeration's type differs from the other converters.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Geometry.esriGeometryType GetGeometryTypeFromString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);
		/// <summary>
		/// Enum-to-string counterpart of GetGeometryTypeFromString, returning a new managed string.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetGeometryTypeDescription([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geometry.esriGeometryType Type);
		/// <summary>
		/// Converts text to esriFeatureType. How unrecognised text is handled is decided by the
		/// native object, which returns either a value or a failing HRESULT that becomes an
		/// exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern esriFeatureType GetFeatureTypeFromString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);
		/// <summary>
		/// Returns the description string for an esriFeatureType value.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetFeatureTypeDescription([System.Runtime.InteropServices.In] esriFeatureType Type);
		/// <summary>
		/// Parses a description into an esriDEExpandType value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern esriDEExpandType GetExpandTypeFromString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);
		/// <summary>
		/// Returns the text for an esriDEExpandType value. It is the reverse direction of
		/// GetExpandTypeFromString.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetExpandTypeDescription([System.Runtime.InteropServices.In] esriDEExpandType Type);
		/// <summary>
		/// Converts a description string into an esriFieldType.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern esriFieldType GetFieldTypeFromString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);
		/// <summary>
		/// Produces the description string for an esriFieldType.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetFieldTypeDescription([System.Runtime.InteropServices.In] esriFieldType Type);
		/// <summary>
		/// Converts text into an esriWorkspaceType enumeration value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern esriWorkspaceType GetWorkspaceTypeFromString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);
		/// <summary>
		/// Returns the description for an esriWorkspaceType.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetWorkspaceTypeDescription([System.Runtime.InteropServices.In] esriWorkspaceType Type);
		/// <summary>
		/// Maps a description to an esriNetworkClassAncillaryRole.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern esriNetworkClassAncillaryRole GetNetworkClassAncillaryRoleFromString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);
		/// <summary>
		/// Returns the text for an esriNetworkClassAncillaryRole. The parameter is named Role
		/// rather than Type, but the pattern is unchanged.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetNetworkClassAncillaryRoleDescription([System.Runtime.InteropServices.In] esriNetworkClassAncillaryRole Role);
		/// <summary>
		/// Converts text into an esriRelKeyType. It is one of six relationship-related converter
		/// pairs in this class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern esriRelKeyType GetRelationshipKeyTypeFromString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);
		/// <summary>
		/// Returns the description of an esriRelKeyType value.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetRelationshipKeyTypeDescription([System.Runtime.InteropServices.In] esriRelKeyType KeyType);
		/// <summary>
		/// Parses a description into an esriRelClassKey.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern esriRelClassKey GetRelationshipClassKeyFromString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);
		/// <summary>
		/// Returns the text for an esriRelClassKey value.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetRelationshipClassKeyDescription([System.Runtime.InteropServices.In] esriRelClassKey ClassKey);
		/// <summary>
		/// Converts text into an esriRelKeyRole.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern esriRelKeyRole GetRelationshipKeyRoleFromString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);
		/// <summary>
		/// Returns the description for an esriRelKeyRole.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetRelationshipKeyRoleDescription([System.Runtime.InteropServices.In] esriRelKeyRole KeyRole);
		/// <summary>
		/// Converts a description into an esriRelCardinality value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern esriRelCardinality GetRelationshipCardinalityFromString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);
		/// <summary>
		/// Returns the text for an esriRelCardinality value.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetRelationshipCardinalityDescription([System.Runtime.InteropServices.In] esriRelCardinality card);
		/// <summary>
		/// Parses a description into an esriRelNotification.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern esriRelNotification GetRelationshipNotificationFromString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);
		/// <summary>
		/// Returns the description of an esriRelNotification.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetRelationshipNotificationDescription([System.Runtime.InteropServices.In] esriRelNotification Notification);
		/// <summary>
		/// Converts text into an esriNetworkType.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern esriNetworkType GetNetworkTypeFromString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);
		/// <summary>
		/// Returns the description of an esriNetworkType value.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetNetworkTypeDescription([System.Runtime.InteropServices.In] esriNetworkType netType);
		/// <summary>
		/// This is the only member of this class that is not a string and enum converter. It
		/// compares two IDEGeoDataset references natively and returns a bool, and both arguments
		/// stay owned by the caller.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqualDEGeoDataset([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDEGeoDataset DEGeoDataset1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDEGeoDataset DEGeoDataset2);
		/// <summary>
		/// Parses a description into an esriGeodatabaseVersion value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern esriGeodatabaseVersion GetRequiredGdbClientVersionFromString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);
		/// <summary>
		/// Returns the description for an esriGeodatabaseVersion.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetRequiredGdbClientVersionDescription([System.Runtime.InteropServices.In] esriGeodatabaseVersion gdbVersion);
		/// <summary>
		/// Converts text into an esriRelationshipSplitPolicy.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern esriRelationshipSplitPolicy GetRelationshipSplitPolicyFromString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);
		/// <summary>
		/// Returns the description of an esriRelationshipSplitPolicy.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetRelationshipSplitPolicyDescription([System.Runtime.InteropServices.In] esriRelationshipSplitPolicy SplitPolicy);
		/// <summary>
		/// Parses a description into an esriSplitModel. With GetSplitModelDescription it forms the
		/// last converter pair of IDEGdbUtilities3 declared here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern esriSplitModel GetSplitModelFromString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string desc);
		/// <summary>
		/// Returns the text for an esriSplitModel value, as a BSTR converted to a managed string.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetSplitModelDescription([System.Runtime.InteropServices.In] esriSplitModel SplitModel);
	}
}
