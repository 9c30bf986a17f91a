using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{

	/// <summary>
	/// A map server geoprocessing data element
	/// 
    /// </summary>
    [Guid("69D74387-7684-458E-84A3-BD9E013669C0")]
    [ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class DEMapServerClass : DEMapServer, IDEMapServer, IDEServerObject, IDataElement, IMetadata, IGPValue, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, IGPDescribe, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		extern string ESRI.ArcGIS.Geodatabase.IDataElement.CatalogPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		#region IDataElement Members

		/// <summary>
		/// Essentially the same as GetFile.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Returns the full file name with the directory path, example c:\temp\bb.shp.
		/// </remarks>
		/// <returns>
		/// String
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetPath();

		/// <summary>
		/// Returns the full file name with the directory path, example c:\temp\bb.shp.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// The full file commponent of a complete directory path. get.
		/// </remarks>
		/// <returns>
		/// String
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetFile();

		/// <summary>
		/// The base file name.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// For example if your file name is bbb.shp then basename is bbb.
		/// </remarks>
		/// <returns>
		/// String
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetBaseName();

		/// <summary>
		/// The methods returns the extension only from a file name.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// For example if your file is sa/bull.shp then the extension would be .shp.
		/// </remarks>
		/// <returns>
		/// String
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetExtension();
		#endregion

		#region IMetadata Members

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([System.Runtime.InteropServices.In] esriMetadataSyncAction action, [System.Runtime.InteropServices.In] int interval);

		/// <summary>
		/// Determines whether or not this metadata object has content.
		/// 
		/// </summary>
		/// <returns>
		/// Boolean
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsEmpty();

		/// <summary>
		/// Removes all metadata content from this metadata object.
		/// 
		/// </summary>
		/// <returns>
		/// Void
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Empty();
		#endregion

		#region IGPValue Members

		/// <summary>
		/// The value of the data element converted from a value type to a string.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// The value of the data element is converted from a value type to a string.
		/// </remarks>
		/// <returns>
		/// String
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetAsText();

		/// <summary>
		/// The the external data element with a string.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// The the external datatypes' object value is converted from a string to its own format. text - string name of the external data type, can be a name of a feature class, a workspace, a range, etc.; input_workspace is the workspace where the output should be written.
		/// </remarks>
		/// <param name="text">
		/// Esri automatic ansi type (automatic) - The the external data element with a string.
		/// </param>
		/// <returns>
		/// IGPMessage
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IGPMessage SetAsText([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
		#endregion

		#region IXMLSerialize Members

		/// <summary>
		/// writes out an object into the defined XML format. To be used when saving an object which implements the IXMLSerialize interface.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Serialize the data.
		/// </remarks>
		/// <param name="data">
		/// ESRI.ArcGIS.esriSystem.IXMLSerializeData (automatic) - Serialize the data.
		/// </param>
		/// <returns>
		/// Void
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		/// <summary>
		/// Populates the object with the defined XML information.  Only ESRI specific XML format is supported. To be used when loading an object which implements the IXMLSerialize interface.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Reads the data.
		/// </remarks>
		/// <param name="data">
		/// ESRI.ArcGIS.esriSystem.IXMLSerializeData (automatic) - Reads the data.
		/// </param>
		/// <returns>
		/// Void
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		#endregion

		#region IClone Members

		/// <summary>
		/// Returns an identical copy of the persistable class/object.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Cloning provides an exact replica of the object that it is called on. The object calling this method uses the object's IPersist::GetClassID() method to obtain its CLSID and then calls the CoCreateInstanceEx function to create an object of the same type. The new object calls its load()/Serialize() methods to make its state identical to the calling object.
		/// </remarks>
		/// <returns>
		/// ESRI.ArcGIS.esriSystem.IClone
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		/// <summary>
		/// Assigns the properties of an COM class/object to this object.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Assign provides an assignment between objects. Similar to Clone, except the target object is an input.
		/// </remarks>
		/// <param name="src">
		/// ESRI.ArcGIS.esriSystem.IClone (automatic) - Assigns the properties of an COM class/object to this object.
		/// </param>
		/// <returns>
		/// Void
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Assign([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		/// <summary>
		/// Compares an object's properties to values of another objects properties.
		/// 
		/// </summary>
		/// <param name="other">
		/// ESRI.ArcGIS.esriSystem.IClone (automatic) - Compares the properties of an COM class/object to this object.
		/// </param>
		/// <returns>
		/// Boolean
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		/// <summary>
		/// Determines whether two Type references are referencing the same physical object.
		/// 
		/// </summary>
		/// <param name="other">
		/// ESRI.ArcGIS.esriSystem.IClone (automatic) - Determines whether two Type References are referencing the same physical object.
		/// </param>
		/// <returns>
		/// Boolean
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		#endregion

		#region IPersistStream Members

		/// <summary>
		/// Returns the class identifier (CLSID) for an object
		/// </summary>
		/// <returns>
		/// System.Guid
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);

		/// <summary>
		/// Checks an object for changes since the last save operation
		/// </summary>
		/// <returns>
		/// Void
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Initializes an object using data from a previously saved stream object
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Subordinate objects are loaded only when requested, similar to the way the Read method works.
		/// </remarks>
		/// <param name="pstm">
		/// ESRI.ArcGIS.esriSystem.IStream (automatic) - The IStream interface on the object containing the stream from which the object is loaded.
		/// </param>
		/// <returns>
		/// Void
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// Saves the current object to the requested stream object.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// This method works like the Write method.
		/// </remarks>
		/// <param name="pstm">
		/// ESRI.ArcGIS.esriSystem.IStream (automatic) - The IStream interface on the stream to which the object is to be saved.
		/// </param>
		/// <param name="fClearDirty">
		/// Integer (automatic) - TRUE to make the current object clean (zero the Dirty() flag); otherwise FALSE.
		/// </param>
		/// <returns>
		/// Void
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);

		/// <summary>
		/// Returns the size of the save stream
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Useful when allocating storage space for the stream.
		/// </remarks>
		/// <param name="pcbSize">
		/// _ULARGE_INTEGER (automatic) - The amount of space to allocate for the stream.
		/// </param>
		/// <returns>
		/// Void
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		#endregion

		#region IGPDescribe Members

		/// <summary>
		/// Returns the description of a data element.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Describes the requested data element.
		/// </remarks>
		/// <param name="Name">
		/// String (automatic) - The path to the element being described. Only IGPValue.Text of GPString type required.
		/// </param>
		/// <returns>
		/// System.Object
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object Describe([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
		#endregion

		#region IDocumentVersionSupportGEN Members

		/// <summary>
		/// Determines whether the document that this object is associated with can be saved into the specified document version.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// isSupported (output) - true if the object can perform the complete round-trip save and reload to the PreviousSupported version.
		/// </remarks>
		/// <param name="docVersion">
		/// ArcGISVersion (automatic) - document version to compare to
		/// </param>
		/// <returns>
		/// Boolean
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

		/// <summary>
		/// converts the object such that it no longer uses features that are unsupported at the specified document version.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// The content of the object is automatically converted by Save() and Load() to previous versions.
		/// </remarks>
		/// <param name="docVersion">
		/// ArcGISVersion (automatic) - The version to convert the object to.
		/// </param>
		/// <returns>
		/// System.Object
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
		#endregion

		#region IXMLVersionSupport Members

		/// <summary>
		/// The minimum ArcObjects namespace supported for XML persisting (get).
		/// </summary>
		/// <value>
		/// The minimum ArcObjects namespace supported for XML persisting.
		/// </value>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_MinNamespaceSupported();
		#endregion

        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
    }

	/// <summary>
	/// A datatype for a geoprocessing map server data element.
	/// 
    /// </summary>
    [Guid("0AC3C41D-FEF8-4DE7-A3A3-7E0E5FDDBF76")]
    [ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class DEMapServerTypeClass : DEMapServerType, IDEMapServerType, IDEServerObjectType, IGxFilterInfo, IDataElementType, IGPDataType, ESRI.ArcGIS.esriSystem.IClone
	{
		#region IDataElementType Members

		/// <summary>
		/// Describing an output data element's path with the datatypes capabilities.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// The CatalogPath parameter passes an out of date path to the function with properties set that the datatype can use to produce an up to date path. For instance, the mapserver data element can return a fully qualified map server path if the CatalogPath parameter only has the map server name.
		/// </remarks>
		/// <param name="CatalogPath">
		/// String (automatic) - The path describing the server name in the url.
		/// </param>
		/// <param name="optionalWorkspace">
		/// String (automatic) - The full string of the command.
		/// </param>
		/// <returns>
		/// IDataElement
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IDataElement CreateOutputDataElement([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CatalogPath, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string optionalWorkspace);
		#endregion

		#region IGPDataType Members

		/// <summary>
		/// Returns a data element based on the IGPValue's text.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Returns a data element based of off a text value, for example the URL of a map server; type of map server - "NTG".
		/// </remarks>
		/// <param name="text">
		/// String (automatic) - Returns a data element based on the IGPValue's text.
		/// </param>
		/// <returns>
		/// IGPValue
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IGPValue CreateValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);

		/// <summary>
		/// A method that verifies if a passed in datatype of IGPDataType can be converted to the current datatype.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Validates whether the passed in datatype can be converted to the current datatype. If it cannot, the method returns an IGPMessage with an error reason.
		/// </remarks>
		/// <param name="Type">
		/// IGPDataType (automatic) - The IGPDataType being validated.
		/// </param>
		/// <returns>
		/// IGPMessage
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IGPMessage ValidateDataType([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGPDataType Type);

		/// <summary>
		/// A method that verifies if a datatype's IGPValue can be converted to the this datatype. It may also verify that the IGPValue falls within the passed in IGPDomain parameter.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Validates whether the passed in IGPValue is convertable to this datatype and falls within the optionally passed in IGPDomain.
		/// </remarks>
		/// <param name="Value">
		/// IGPValue (automatic) - The IGPValue being validated.
		/// </param>
		/// <param name="Domain">
		/// IGPDomain (automatic) - The IGPDomain being used for validation. This parameter is optional.
		/// </param>
		/// <returns>
		/// IGPMessage
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IGPMessage ValidateValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGPValue Value, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGPDomain Domain);
		#endregion

		#region IClone Members

		/// <summary>
		/// Returns an identical copy of the persistable class/object.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Cloning provides an exact replica of the object that it is called on. The object calling this method uses the object's IPersist::GetClassID() method to obtain its CLSID and then calls the CoCreateInstanceEx function to create an object of the same type. The new object calls its load()/Serialize() methods to make its state identical to the calling object.
		/// </remarks>
		/// <returns>
		/// ESRI.ArcGIS.esriSystem.IClone
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		/// <summary>
		/// Assigns the properties of an COM class/object to this object.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Assign provides an assignment between objects. Similar to Clone, except the target object is an input.
		/// </remarks>
		/// <param name="src">
		/// ESRI.ArcGIS.esriSystem.IClone (automatic) - Assigns the properties of an COM class/object to this object.
		/// </param>
		/// <returns>
		/// Void
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Assign([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		/// <summary>
		/// Compares an object's properties to values of another objects properties.
		/// 
		/// </summary>
		/// <param name="other">
		/// ESRI.ArcGIS.esriSystem.IClone (automatic) - Compares the properties of an COM class/object to this object.
		/// </param>
		/// <returns>
		/// Boolean
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		/// <summary>
		/// Determines whether two Type references are referencing the same physical object.
		/// 
		/// </summary>
		/// <param name="other">
		/// ESRI.ArcGIS.esriSystem.IClone (automatic) - Determines whether two Type References are referencing the same physical object.
		/// </param>
		/// <returns>
		/// Boolean
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		#endregion
	}

	/// <summary>
	/// A network dataset geoprocessing data element.
	/// 
    /// </summary>
    [Guid("FF8808B7-E50C-45FE-84EA-1C061D7431F6")]
    [ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class DENetworkDatasetClass : DENetworkDataset, IDEDataset, IDEGeoDataset, IDENetworkDataset, IDataElement, IMetadata, IGPValue, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, IGPDescribe
	{
		extern string ESRI.ArcGIS.Geodatabase.IDataElement.CatalogPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		#region IDataElement Members

		/// <summary>
		/// Essentially the same as GetFile.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Returns the full file name with the directory path, example c:\temp\bb.shp.
		/// </remarks>
		/// <returns>
		/// String
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetPath();

		/// <summary>
		/// Returns the full file name with the directory path, example c:\temp\bb.shp.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// The full file commponent of a complete directory path. get.
		/// </remarks>
		/// <returns>
		/// String
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetFile();

		/// <summary>
		/// The base file name.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// For example if your file name is bbb.shp then basename is bbb.
		/// </remarks>
		/// <returns>
		/// String
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetBaseName();

		/// <summary>
		/// The methods returns the extension only from a file name.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// For example if your file is sa/bull.shp then the extension would be .shp.
		/// </remarks>
		/// <returns>
		/// String
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetExtension();
		#endregion

		#region IMetadata Members

		/// <summary>
		/// Same contract as the Synchronize member of the map server element above, here on the
		/// network dataset element. The call is dispatched through InternalCall to the native class
		/// identified by this class's Guid, so no managed code runs between the caller and the
		/// native implementation. Failures surface as exceptions from the interop layer. The action
		/// enum and the interval int are both In, by-value arguments, and are not changed by the
		/// call. Any limits on the interval, or on which actions are allowed, are enforced only in
		/// native code. The parameter list has to keep the same order and types as the interface
		/// declaration, because the COM binding depends on the signature matching that slot.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([System.Runtime.InteropServices.In] esriMetadataSyncAction action, [System.Runtime.InteropServices.In] int interval);

		/// <summary>
		/// Determines whether or not this metadata object has content.
		/// 
		/// </summary>
		/// <returns>
		/// Boolean
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsEmpty();

		/// <summary>
		/// Removes all metadata content from this metadata object.
		/// 
		/// </summary>
		/// <returns>
		/// Void
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Empty();
		#endregion

		#region IGPValue Members

		/// <summary>
		/// The value of the data element converted from a value type to a string.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// The value of the data element is converted from a value type to a string.
		/// </remarks>
		/// <returns>
		/// String
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetAsText();

		/// <summary>
		/// The the external data element with a string.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// The the external datatypes' object value is converted from a string to its own format. text - string name of the external data type, can be a name of a feature class, a workspace, a range, etc.; input_workspace is the workspace where the output should be written.
		/// </remarks>
		/// <param name="text">
		/// Esri automatic ansi type (automatic) - The the external data element with a string.
		/// </param>
		/// <returns>
		/// IGPMessage
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IGPMessage SetAsText([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
		#endregion

		#region IClone Members

		/// <summary>
		/// Returns an identical copy of the persistable class/object.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Cloning provides an exact replica of the object that it is called on. The object calling this method uses the object's IPersist::GetClassID() method to obtain its CLSID and then calls the CoCreateInstanceEx function to create an object of the same type. The new object calls its load()/Serialize() methods to make its state identical to the calling object.
		/// </remarks>
		/// <returns>
		/// ESRI.ArcGIS.esriSystem.IClone
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		/// <summary>
		/// Assigns the properties of an COM class/object to this object.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Assign provides an assignment between objects. Similar to Clone, except the target object is an input.
		/// </remarks>
		/// <param name="src">
		/// ESRI.ArcGIS.esriSystem.IClone (automatic) - Assigns the properties of an COM class/object to this object.
		/// </param>
		/// <returns>
		/// Void
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Assign([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		/// <summary>
		/// Compares an object's properties to values of another objects properties.
		/// 
		/// </summary>
		/// <param name="other">
		/// ESRI.ArcGIS.esriSystem.IClone (automatic) - Compares the properties of an COM class/object to this object.
		/// </param>
		/// <returns>
		/// Boolean
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		/// <summary>
		/// Determines whether two Type references are referencing the same physical object.
		/// 
		/// </summary>
		/// <param name="other">
		/// ESRI.ArcGIS.esriSystem.IClone (automatic) - Determines whether two Type References are referencing the same physical object.
		/// </param>
		/// <returns>
		/// Boolean
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		#endregion

		#region IXMLSerialize Members

		/// <summary>
		/// writes out an object into the defined XML format. To be used when saving an object which implements the IXMLSerialize interface.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Serialize the data.
		/// </remarks>
		/// <param name="data">
		/// ESRI.ArcGIS.esriSystem.IXMLSerializeData (automatic) - Serialize the data.
		/// </param>
		/// <returns>
		/// Void
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		/// <summary>
		/// Populates the object with the defined XML information.  Only ESRI specific XML format is supported. To be used when loading an object which implements the IXMLSerialize interface.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Reads the data.
		/// </remarks>
		/// <param name="data">
		/// ESRI.ArcGIS.esriSystem.IXMLSerializeData (automatic) - Reads the data.
		/// </param>
		/// <returns>
		/// Void
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		#endregion

		#region IPersistStream Members

		/// <summary>
		/// Returns the class identifier (CLSID) for an object
		/// </summary>
		/// <returns>
		/// System.Guid
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);

		/// <summary>
		/// Checks an object for changes since the last save operation
		/// </summary>
		/// <returns>
		/// Void
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Initializes an object using data from a previously saved stream object
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Subordinate objects are loaded only when requested, similar to the way the Read method works.
		/// </remarks>
		/// <param name="pstm">
		/// ESRI.ArcGIS.esriSystem.IStream (automatic) - The IStream interface on the object containing the stream from which the object is loaded.
		/// </param>
		/// <returns>
		/// Void
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// Saves the current object to the requested stream object.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// This method works like the Write method.
		/// </remarks>
		/// <param name="pstm">
		/// ESRI.ArcGIS.esriSystem.IStream (automatic) - The IStream interface on the stream to which the object is to be saved.
		/// </param>
		/// <param name="fClearDirty">
		/// Integer (automatic) - TRUE to make the current object clean (zero the Dirty() flag); otherwise FALSE.
		/// </param>
		/// <returns>
		/// Void
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);

		/// <summary>
		/// Returns the size of the save stream
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Useful when allocating storage space for the stream.
		/// </remarks>
		/// <param name="pcbSize">
		/// _ULARGE_INTEGER (automatic) - The amount of space to allocate for the stream.
		/// </param>
		/// <returns>
		/// Void
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		#endregion

		#region IGPDescribe Members

		/// <summary>
		/// Description of a data element.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Methods that return a description about the data element. Name ESRI.ArcGIS.geodatabase.IGPValue text property, is the path to the data element.
		/// </remarks>
		/// <param name="Name">
		/// String (automatic) - The path to the element being described.
		/// </param>
		/// <returns>
		/// System.Object
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object Describe([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
		#endregion

        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
    }

	/// <summary>
	/// A geoprocessing data type for a network dataset geoprocessing data element.
	/// 
    /// </summary>
    [Guid("4B24F738-C123-43E6-8DD9-CBF057F10AD0")]
    [ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class DENetworkDatasetTypeClass : DENetworkDatasetType, IDENetworkDatasetType, IDEGeoDatasetType, IDEDatasetType, IDataElementType, IGxFilterInfo, IGPDataType, ESRI.ArcGIS.esriSystem.IClone
	{
		#region IDataElementType Members

		/// <summary>
		/// Describing an output data element with the datatypes capabilities.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// When a CatalogPath is passed in to this method, it has a specific syntax within.
		/// </remarks>
		/// <param name="CatalogPath">
		/// String (automatic) - The path. This path has two paths within it, a network dataset path and an xml file path.
		/// </param>
		/// <param name="optionalWorkspace">
		/// String (automatic) - An optional workspace the outputted data element should be written to.
		/// </param>
		/// <returns>
		/// IDataElement
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IDataElement CreateOutputDataElement([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CatalogPath, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string optionalWorkspace);
		#endregion

		#region IGPDataType Members

		/// <summary>
		/// Returns a smart data element based off the geoprocessing value.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Returns a smart data element based off the geoprocessing value. example of the format textValue = "c:\\temp\\test.xml;c:\\temp" type - "XNT".
		/// </remarks>
		/// <param name="text">
		/// String (automatic) - the what is used to create a value parameter with.
		/// </param>
		/// <returns>
		/// IGPValue
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IGPValue CreateValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);

		/// <summary>
		/// Validates the passed in IGPDataType that it can be converted to the datatype.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Validates whether the passed in datatype can be converted to the current datatype. If it cannot, the method returns an IGPMessage with an error reason.
		/// </remarks>
		/// <param name="Type">
		/// IGPDataType (automatic) - The datatype that is being checked.
		/// </param>
		/// <returns>
		/// IGPMessage
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IGPMessage ValidateDataType([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGPDataType Type);

		/// <summary>
		/// Validatest eh IGPValue that can be converted to this datatype. It may also verify that the IGPValue falls within the passed in IGPDomain parameter.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Validates whether the passed in IGPValue is convertable to this datatype and falls within the optionally passed in IGPDomain.
		/// </remarks>
		/// <param name="Value">
		/// IGPValue (automatic) - The IGPValue being validated.
		/// </param>
		/// <param name="Domain">
		/// IGPDomain (automatic) - The IGPDomain being used for validation. This parameter is optional.
		/// </param>
		/// <returns>
		/// IGPMessage
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IGPMessage ValidateValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGPValue Value, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGPDomain Domain);
		#endregion

		#region IClone Members

		/// <summary>
		/// Returns an identical copy of the persistable class/object.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Cloning provides an exact replica of the object that it is called on. The object calling this method uses the object's IPersist::GetClassID() method to obtain its CLSID and then calls the CoCreateInstanceEx function to create an object of the same type. The new object calls its load()/Serialize() methods to make its state identical to the calling object.
		/// </remarks>
		/// <returns>
		/// ESRI.ArcGIS.esriSystem.IClone
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		/// <summary>
		/// Assigns the properties of an COM class/object to this object.
		/// 
		/// </summary>
		/// 
		/// <remarks>
		/// Assign provides an assignment between objects. Similar to Clone, except the target object is an input.
		/// </remarks>
		/// <param name="src">
		/// ESRI.ArcGIS.esriSystem.IClone (automatic) - Assigns the properties of an COM class/object to this object.
		/// </param>
		/// <returns>
		/// Void
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Assign([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		/// <summary>
		/// Compares an object's properties to values of another objects properties.
		/// 
		/// </summary>
		/// <param name="other">
		/// ESRI.ArcGIS.esriSystem.IClone (automatic) - Compares the properties of an COM class/object to this object.
		/// </param>
		/// <returns>
		/// Boolean
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		/// <summary>
		/// Determines whether two Type references are referencing the same physical object.
		/// 
		/// </summary>
		/// <param name="other">
		/// ESRI.ArcGIS.esriSystem.IClone (automatic) - Determines whether two Type References are referencing the same physical object.
		/// </param>
		/// <returns>
		/// Boolean
		/// </returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">The Exception.</exception>
		/// <exception cref="System.Exception">The Exception.</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		#endregion
	}
}
