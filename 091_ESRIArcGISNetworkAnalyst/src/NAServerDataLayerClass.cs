/*
 * Wraps the COM coclass with the given Guid for a named set of inputs to a network analysis server
 * object. Constructing it with new creates the COM object, and each extern member forwards to it.
 * Only serialization, persistence and error info members are declared here. The data layer and
 * location interfaces it lists are reached by casting.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	///<summary>
	///<para>Represents a named set of inputs to a network analysis server object.</para>
	///</summary>
	[ComImport()]
	[Guid("8acb0a90-1b4b-4a43-8cd0-c4a791387436")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class NAServerDataLayerClass : NAServerDataLayer, INAServerDataLayer, INAServerLocations, INAServerLocations2, esriSystem.IXMLSerialize, esriSystem.IPersist, esriSystem.IPersistStream, esriSystem.ISupportErrorInfo, esriSystem.IXMLVersionSupport
	{
		//
		// IXMLSerialize
		//
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IXMLSerializeData data);

		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IXMLSerializeData data);

		//
		// IPersist
		//
		public virtual extern void GetClassID(out System.Guid pClassID);

		//
		// IPersistStream
		//
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);

		public virtual extern void IsDirty();

		/// <summary>
		/// Load and Save both work on a COM IStream. For Save, a nonzero fClearDirty is a COM BOOL
		/// meaning clear the dirty flag.
		/// </summary>
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm);

		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm, [In] int fClearDirty);

		public virtual extern void GetSizeMax(out esriSystem._ULARGE_INTEGER pcbSize);

		//
		// ISupportErrorInfo
		//
		public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);

		//
		// IXMLVersionSupport
		//
		public virtual extern string MinNamespaceSupported
		{
			// The value is marshalled from a BSTR.
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
