/*
 * Exposes a COM grid point component to managed code: new creates the component by its Guid and
 * every extern InternalCall member forwards straight to it. It carries the same grid-component
 * operations as the neatline class, namely key generation, component lookup and flattening,
 * validation, feature recreation and deletion, schema creation, extent calculation and parent
 * parameter lookup, but it has no methods for adding children. Cloning, stream persistence and XML
 * serialization complete the member set.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;

namespace ESRI.Reviewer.Engine
{
	/// <summary>
	/// ClassInterface None leaves the listed interfaces as the only way to call these members;
	/// FCanCreate allows direct creation.
	/// </summary>
	[
		ComImport,
		TypeLibType(TypeLibTypeFlags.FCanCreate),
		ClassInterface(ClassInterfaceType.None),
		Guid("3D88EFE3-875C-4DEC-89DB-7472280CE146")
	]
	public class DBGridPointClass :
		DBGridPoint,
		ESRI.ArcGIS.esriSystem.IClone,
		ESRI.ArcGIS.esriSystem.IXMLVersionSupport,
		ESRI.ArcGIS.esriSystem.IXMLSerialize,
		ESRI.ArcGIS.esriSystem.IPersistStream,
		IDBGridPoint,
		IDBGridComponent
	{
		#region Member Methods


		/// <summary>
		/// The key is returned as a BSTR; showAncestry uses default bool marshaling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GenerateKey(bool showAncestry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumDBGridComponent Flatten();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDBGridComponent FindComponent([In, MarshalAs(UnmanagedType.BStr)] string key);

		/// <summary>
		/// matchingComponent takes any IDBGridComponent, and the IArray is marshaled in both
		/// directions, so results are read from the array the caller passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindComponents([In, MarshalAs(UnmanagedType.Interface)] IDBGridComponent matchingComponent, [In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray components);


		/// <summary>
		/// The result is an IPropertySet interface; a DBGridReporterClass instance can be passed as
		/// trackCancel because it implements ITrackCancel.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Validate([In] bool cascading, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel trackCancel);


		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RecreateFeatures([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteFeatures([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);


		/// <summary>
		/// The spatial reference and the cancel tracker are passed as interface pointers, and the
		/// envelope comes back as one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IEnvelope GetEnvelope([In] bool cascading, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference ipSpatialReference, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);

		/// <summary>
		/// SpecialName makes this the getter of a parameterized COM property, which C# exposes only
		/// as a method call; the input and result cross as VARIANTs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_ParentParameter([In, MarshalAs(UnmanagedType.Struct)] object vInParam);



		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateDBSchema([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);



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
		/// fClearDirty is an int holding a COM BOOL, where nonzero means clear the dirty flag after
		/// saving.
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
		/// Declared get-only, so managed callers cannot set it.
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
