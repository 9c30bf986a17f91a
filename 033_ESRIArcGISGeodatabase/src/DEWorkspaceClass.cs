/*
 * Wraps a creatable COM object for a workspace data element, giving managed code access to its
 * workspace settings, path parts, metadata, text form, XML and stream persistence, cloning and
 * describe queries. Every member is an extern InternalCall stub, so no logic runs in C#: the
 * runtime forwards each call to the COM object whose class identifier is in the Guid attribute.
 * The object's state lives on the COM side, and members reached through different interfaces act
 * on that one instance. Strings cross as BSTRs, interface parameters as COM interface pointers,
 * and a failing HRESULT from any call surfaces as a COMException.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so COM clients see only the
	/// listed interfaces. FCanCreate marks the coclass as creatable, and ComImport lets managed
	/// code write new DEWorkspaceClass() to have the runtime create the COM object.
	/// </summary>
	[Guid("2127AF36-CAE1-427E-B1A8-BF0F1AD19F6E")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class DEWorkspaceClass : DEWorkspace, IDEWorkspace3, IDataElement, IMetadata, IGPValue, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, IGPDescribe, IDEWorkspace
	{
		/// <summary>
		/// The getter and setter are separate COM calls, so setting and then reading makes two
		/// round trips. The enum crosses the boundary as its integer value.
		/// </summary>
		public virtual extern esriWorkspaceType WorkspaceType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// The property is a BSTR both ways, and the marshaler builds and frees the native string
		/// for each call.
		/// </summary>
		public virtual extern string WorkspaceFactoryProgID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		/// <summary>
		/// This is an explicit implementation, so CatalogPath can be reached only through an
		/// IDataElement reference. A caller holding a DEWorkspaceClass variable must cast to
		/// IDataElement first.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IDataElement.CatalogPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		/// <summary>
		/// GetPath, GetFile, GetBaseName and GetExtension each return a BSTR that the marshaler
		/// turns into a managed string. A null BSTR comes back as null.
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
		/// The action enum and the 32-bit interval go by value, and managed code checks neither
		/// range.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEmpty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Empty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAsText();

		/// <summary>
		/// The result is wrapped as an IGPMessage, so the caller reads the outcome of parsing the
		/// text from it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPMessage SetAsText([In][MarshalAs(UnmanagedType.BStr)] string text);

		/// <summary>
		/// Serialize and Deserialize form a pair over the caller's IXMLSerializeData.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		/// <summary>
		/// The clone is typed as IClone, so reaching workspace members on it needs a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		/// <summary>
		/// The class identifier comes back through the out parameter, not as a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// Under the IPersistStream convention, a nonzero fClearDirty asks the object to clear its
		/// dirty state once the save succeeds. Zero leaves that state unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The out _ULARGE_INTEGER reports the number of bytes a following Save may need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// The result crosses as a VARIANT and arrives as a plain object, so the caller casts it
		/// according to the property name it passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Describe([In][MarshalAs(UnmanagedType.BStr)] string Name);

        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
