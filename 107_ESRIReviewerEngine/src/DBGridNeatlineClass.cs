/*
 * Binds a managed class to a COM component identified by its Guid, so that creating it with new
 * makes the runtime instantiate that component and forwards every member call to it. No member has
 * a managed body: each is an extern InternalCall stub whose attributes only say how values cross
 * the boundary, with strings as BSTRs, objects as COM interface pointers and the parameter value
 * as a VARIANT. The members come from the implemented interfaces: adding grid lines, points and
 * segments; key generation, lookup and flattening of components; validation, feature recreation
 * and deletion, schema creation and extent calculation; and cloning, stream persistence and XML
 * serialization.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;

namespace ESRI.Reviewer.Engine
{
	/// <summary>
	/// ClassInterface None stops the runtime from generating a class interface, so callers reach
	/// these members through the listed interfaces; FCanCreate marks the class as creatable.
	/// </summary>
	[
		ComImport,
		Guid("139F1C5D-3C49-4127-966D-B4B1B024F7AB"),
		TypeLibType(TypeLibTypeFlags.FCanCreate),
		ClassInterface(ClassInterfaceType.None)
	]
	public class DBGridNeatlineClass :
		DBGridNeatline,
		ESRI.ArcGIS.esriSystem.IClone,
		ESRI.ArcGIS.esriSystem.IXMLVersionSupport,
		ESRI.ArcGIS.esriSystem.IXMLSerialize,
		ESRI.ArcGIS.esriSystem.IPersistStream,
		IDBGridNeatline,
		IDBGridComponent
	{
		#region Member Methods

		/// <summary>
		/// The child line is passed as a COM interface pointer, so any object implementing
		/// IDBGridLine is accepted, not only this library's managed wrappers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddGridline([In, MarshalAs(UnmanagedType.Interface)] IDBGridLine gridLine);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddPoint([In, MarshalAs(UnmanagedType.Interface)] IDBGridPoint point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddSegment([In, MarshalAs(UnmanagedType.Interface)] IDBGridSegment segment);

		/// <summary>
		/// The key comes back as a BSTR that the marshaler turns into a managed string;
		/// showAncestry is passed unmarked, so it uses the default bool marshaling.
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
		/// The components array is marshaled In and Out, so the caller passes in an IArray and
		/// reads whatever the call leaves in it afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindComponents([In, MarshalAs(UnmanagedType.Interface)] IDBGridComponent matchingComponent, [In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray components);

		/// <summary>
		/// The trackCancel argument takes any ITrackCancel, including an instance of
		/// DBGridReporterClass, which implements that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Validate([In] bool cascading, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel trackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RecreateFeatures([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteFeatures([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);

		/// <summary>
		/// The result, the spatial reference and the cancel tracker all cross as interface
		/// pointers; cascading is the same flag the other feature operations take.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IEnvelope GetEnvelope([In] bool cascading, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference ipSpatialReference, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);

		/// <summary>
		/// SpecialName marks this as the accessor of a parameterized COM property, which C# cannot
		/// declare, so callers call get_ParentParameter as a method; the argument and result travel
		/// as VARIANTs.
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
		/// fClearDirty is a COM BOOL carried as an int, so a nonzero value asks for the dirty flag
		/// to be cleared once the stream is written.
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
		/// Only a getter is declared, so the value is read-only from managed code.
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
