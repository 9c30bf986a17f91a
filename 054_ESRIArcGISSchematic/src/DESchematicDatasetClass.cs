/*
 * A managed wrapper for a COM coclass that describes a schematic dataset as a data element. The
 * wrapper covers its name, catalog path, type and versioning flags, child elements, XML and stream
 * persistence, geoprocessing value behaviour, and cloning. Every member is extern with
 * MethodImplOptions.InternalCall, so no body runs in managed code and each call is forwarded
 * through COM interop to the underlying object. The wrapper has no managed fields, so all state
 * lives in that COM object. Strings cross the boundary as BSTRs and object references as COM
 * interface pointers.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The Guid is the CLSID that COM activates when this class is created with new. ComImport
	/// tells the runtime that the type is implemented by COM. ClassInterfaceType.None generates no
	/// class interface, so COM sees the object only through the interfaces listed on the class.
	/// </summary>
	[Guid("06D38C3F-47E0-4A98-9CB0-A44043B4E5FF")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class DESchematicDatasetClass : DESchematicDataset, IDESchematicDataset, ESRI.ArcGIS.Geodatabase.IDEDataset, ESRI.ArcGIS.Geodatabase.IDataElement, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.Geodatabase.IGPValue, ESRI.ArcGIS.Geodatabase.IGPDescribe, ESRI.ArcGIS.esriSystem.IClone
	{
		/// <summary>
		/// Each accessor has its own InternalCall attribute, because COM exposes the getter and the
		/// setter as separate methods. Enum, int and bool values are passed as plain values, with
		/// no MarshalAs attribute.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geodatabase.esriDatasetType DatasetType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// [param: In] marks the new value as input only, so nothing is copied back to the
			// caller after the call.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		public virtual extern bool Versioned
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// DSID is a plain int that crosses as a 32-bit value. This wrapper puts no range check on
		/// it.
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
		/// <summary>
		/// On each call, BStr marshaling turns the managed string into a COM BSTR, and the returned
		/// BSTR back into a string. A null BSTR from the object arrives as a null string.
		/// </summary>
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
		/// Children is marshaled as an IArray interface pointer, so callers work with the COM array
		/// object rather than a managed collection.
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
		/// These three flags are read-write bools held by the COM object. The wrapper attaches no
		/// behaviour of its own to setting them.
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
		/// GetPath, GetFile, GetBaseName and GetExtension each return a BSTR that is converted to a
		/// managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetPath();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetFile();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetBaseName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetExtension();
		/// <summary>
		/// Serialize and Deserialize form the XML persistence pair and share an IXMLSerializeData
		/// object. Load and Save below form the binary stream pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		/// <summary>
		/// GetClassID returns the object's CLSID through an out Guid, so a persisted stream can be
		/// matched to its class when it is reloaded.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// fClearDirty is an int, not a bool, because it mirrors a COM BOOL. Any nonzero value asks
		/// the object to clear its dirty state after saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// The size is returned as a _ULARGE_INTEGER struct through an out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		/// <summary>
		/// DataType is read-only and hands back the geoprocessing data type object for this value.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPDataType DataType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsEmpty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Empty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetAsText();
		/// <summary>
		/// SetAsText takes a text form of the value and returns the outcome as an IGPMessage
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IGPMessage SetAsText([In] [MarshalAs(UnmanagedType.BStr)] string text);
		/// <summary>
		/// UnmanagedType.Struct on an object return means the result arrives as a COM VARIANT, so
		/// its runtime type depends on the property that was asked for.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object Describe([In] [MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// Clone, Assign, IsEqual and IsIdentical come from IClone. Each takes or returns IClone
		/// interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.esriSystem.IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
	}
}
