/*
 * Exposes a COM-creatable group element to .NET. The class carries ComImport, a class GUID and
 * FCanCreate, so constructing it asks COM to create the object registered under that GUID. Each
 * member is an extern InternalCall whose body the runtime forwards to the matching COM interface
 * method. The members serve six jobs: decluttering and anchor lookup, cloning, stream and XML
 * persistence, drawing and hit testing, child management through IGroupElement and IGroupElement2,
 * and 2D transforms. The class declares no fields, so geometry, children and the lock flag live in
 * the COM object, and a property read returns whatever the last call left there.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DefenseSolutions
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so COM clients reach this
	/// object only through MoleGroupElement and the other interfaces listed on the declaration.
	/// </summary>
	[Guid("5b0ee32b-5785-4fa4-8634-e57ac66ef14a")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class MoleGroupElementClass : MoleGroupElement, IMoleGroupElement, IMoleDeclutterElement, IMoleStackElement, IMoleLeaderElement, IClone, IPersistStream, IXMLSerialize, IElement, IGraphicElement, IGroupElement, IGroupElement2, ITransform2D
	{
		/// <summary>
		/// Both declutter members take a child element as an interface pointer. The anchor comes
		/// back as a geometry interface, which .NET callers receive wrapped in a runtime callable
		/// wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeclutterElement([In] [MarshalAs(UnmanagedType.Interface)] IElement pElement, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry pLocation);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry LocateElementAnchor([In] [MarshalAs(UnmanagedType.Interface)] IElement pElement);
		/// <summary>
		/// Clone returns an IClone, so callers must cast the result back to a group element
		/// interface before using it as one. Assign goes the other way and copies state from src
		/// into this existing object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		/// <summary>
		/// Load reads from the stream's current position, so it must be given a stream positioned
		/// where a matching Save began writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty is an int because it crosses to COM as a BOOL. A nonzero value asks the
		/// object to clear its dirty flag once the write finishes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// The size bound comes back through a _ULARGE_INTEGER struct rather than a return value,
		/// because the COM method returns only its HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		public virtual extern IGeometry Geometry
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
		/// Both query methods fill an envelope or polygon that the caller supplies instead of
		/// returning a new one. The caller must therefore create Bounds or Outline before making
		/// the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBounds([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryOutline([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IPolygon Outline);
		public virtual extern ISelectionTracker SelectionTracker
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HitTest([In] double x, [In] double y, [In] double Tolerance);
		/// <summary>
		/// TrackCancel lets the caller interrupt a long draw. Display is the same display object
		/// that a prior Activate prepared.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
		/// <summary>
		/// Activate prepares the element for the given display and Deactivate ends that state, so
		/// the two calls pair around a drawing session.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();
		public virtual extern bool Locked
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		public virtual extern ISpatialReference SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		public virtual extern IEnumElement Elements
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		public virtual extern int ElementCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// The indexed getter is a method rather than a property because it takes an argument.
		/// Index is checked by the COM object against the count that ElementCount reports.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IElement get_Element([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddElement([In] [MarshalAs(UnmanagedType.Interface)] IElement Element);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteElement([In] [MarshalAs(UnmanagedType.Interface)] IElement Element);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearElements();
		/// <summary>
		/// These explicit implementations give IGroupElement2 its own entries. They are reached
		/// only through an IGroupElement2 reference, while the public members with the same names
		/// serve IGroupElement.
		/// </summary>
		extern IEnumElement IGroupElement2.Elements
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern int IGroupElement2.ElementCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IElement IGroupElement2.get_Element([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGroupElement2.AddElement([In] [MarshalAs(UnmanagedType.Interface)] IElement Element);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGroupElement2.DeleteElement([In] [MarshalAs(UnmanagedType.Interface)] IElement Element);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGroupElement2.ClearElements();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
		/// <summary>
		/// Move shifts by dx and dy. MoveVector takes the shift as a line instead, and Transform's
		/// direction argument decides which way transformation is applied.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move(double dx, double dy);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double rotationAngle);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Transform(esriTransformDirection direction, [MarshalAs(UnmanagedType.Interface)] ITransformation transformation);
	}
}
