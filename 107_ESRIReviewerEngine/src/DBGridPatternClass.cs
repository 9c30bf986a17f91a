/*
 * Wraps a creatable COM component by its Guid, so new instantiates it and each extern InternalCall
 * member forwards to it. Only cloning, binary stream persistence, XML serialization and XML
 * version support are exposed here; there are no grid-component operations.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


using ESRI.ArcGIS.esriSystem;

namespace ESRI.Reviewer.Engine
{
	/// <summary>
	/// ClassInterface None means members are reached only through the listed interfaces.
	/// </summary>
	[
		ComImport,
		ClassInterface(ClassInterfaceType.None),
		Guid("7BBBB08C-4A70-40C0-8406-FEBDC9DAC253"),
		TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class DBGridPatternClass :
		DBGridPattern,
		ESRI.ArcGIS.esriSystem.IXMLVersionSupport,
		ESRI.ArcGIS.esriSystem.IClone,
		ESRI.ArcGIS.esriSystem.IXMLSerialize,
		ESRI.ArcGIS.esriSystem.IPersistStream,
		IDBGridPattern
	{
		#region Member Methods


		/// <summary>
		/// The copy comes back typed as IClone, so callers cast it to IDBGridPattern or to this
		/// class to use it as a pattern.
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


		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);


		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// The int flag is a COM BOOL; nonzero asks for the dirty state to be cleared after
		/// writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		/// <summary>
		/// Read-only from managed code, since only the getter is declared.
		/// </summary>
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		#endregion
	}
}
