/*
 * Declares a managed wrapper for a COM coclass identified by the GUID below. Constructing it with
 * new makes the runtime create the native object through that class ID. Every member is an extern
 * InternalCall stub that the runtime routes to the matching COM interface slot, so no logic runs
 * in C#. One object carries element, frame, table, transform, clone and persistence interfaces,
 * and callers reach members by casting to one of them. Where several interfaces declare a member
 * with the same name, one copy is public and the others are explicit implementations, each bound
 * to its own interface.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

#pragma warning disable 1591

namespace ESRI.Production.Engine
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so COM clients see only the
	/// interfaces listed below. FCanCreate marks the coclass as creatable, which is what lets
	/// managed code instantiate it directly with new.
	/// </summary>
	[ComImport,
	 Guid("FEB8A96C-A5A4-4B76-A5CB-07126FBFD3D0"),
	 TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class GraphicTableClass : IGraphicTable, GraphicTable, IGraphicsContainerProperty, IFrameElement, IFrameDraw, IFrameProperties, 
		IElement, IElementProperties, IElementProperties2, IElementProperties3, IGraphicsComposite, IGraphicTableCustom, IGraphicTableContent, IGraphicTableDimensions, IGraphicTableControl, IGteUnitScalingOptions, 
		ITransform2D, IBoundsProperties, IClone, IPersistStream, IPersist
	{
		/// <summary>
		/// This public copy serves any listed interface that declares QueryBounds without an
		/// explicit copy here; calls made through IElement go to the explicit version further down.
		/// It returns nothing, so the result reaches the caller only through the envelope the
		/// caller creates and passes in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void QueryOutline([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IPolygon Outline);
		/// <summary>
		/// Tolerance and the point are plain doubles passed by value; the hit result is the only
		/// output and comes back as a marshaled boolean.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool HitTest([In] double x, [In] double y, [In] double Tolerance);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Activate([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Deactivate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Refresh();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void InvalidateDataContent();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void DataContentChanged();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void LockTableUpdating([In] bool @lock);
		/// <summary>
		/// Get and set both marshal a COM interface pointer, so the setter accepts any object
		/// exposing IGraphicsContainer, and null passes through as a null pointer.
		/// </summary>
		public virtual extern IGraphicsContainer GraphicsContainer
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set;
		}
		/// <summary>
		/// Read-only and marshaled as a VARIANT, so the managed side receives a boxed value or COM
		/// object of unknown type and must check it before casting.
		/// </summary>
		public virtual extern object Object
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get;
		}
		public virtual extern IBorder Border
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set;
		}
		public virtual extern IBackground Background
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set;
		}
		/// <summary>
		/// The handle arrives as a 32-bit int tagged with the OLE_HANDLE alias rather than as a
		/// managed handle type, so the caller must treat it as a raw handle.
		/// </summary>
		public virtual extern int Thumbnail
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] get;
		}
		public virtual extern bool DraftMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void DrawBackground([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void DrawDraftMode([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void DrawForeground([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
		/// <summary>
		/// Explicit copy reached only through an IFrameProperties reference. The public Border
		/// above serves any other listed interface that declares a Border property.
		/// </summary>
		extern IBorder IFrameProperties.Border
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
		/// Same split as Border: this copy binds to IFrameProperties, and the public Background
		/// serves the remaining interfaces.
		/// </summary>
		extern IBackground IFrameProperties.Background
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		public virtual extern IShadow Shadow
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set;
		}
		/// <summary>
		/// Exists only as an explicit IElement member, so reading or setting Geometry requires a
		/// cast to IElement first.
		/// </summary>
		extern IGeometry IElement.Geometry
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IElement.QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IElement.QueryOutline([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IPolygon Outline);
		/// <summary>
		/// Getter only; no setter is declared, so the tracker cannot be replaced through this
		/// wrapper.
		/// </summary>
		extern ISelectionTracker IElement.SelectionTracker
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IElement.HitTest([In] double x, [In] double y, [In] double Tolerance);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IElement.Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IElement.Activate([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IElement.Deactivate();
		/// <summary>
		/// Also explicit-only, so Locked is reachable only through an IElement reference.
		/// </summary>
		extern bool IElement.Locked
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// Marshaled as a BSTR in both directions. This public copy serves any listed interface
		/// whose Name is not implemented explicitly below.
		/// </summary>
		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set;
		}
		public virtual extern string Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set;
		}
		public virtual extern bool AutoTransform
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] set;
		}
		/// <summary>
		/// The value crosses as a VARIANT, so only types the interop marshaller can convert to a
		/// VARIANT can be stored here.
		/// </summary>
		public virtual extern object CustomProperty
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Struct)] set;
		}
		/// <summary>
		/// This copy and the IElementProperties3 copy further down are separate explicit slots.
		/// Which one runs depends on the interface reference the caller holds, even though all of
		/// them target the same native object.
		/// </summary>
		extern string IElementProperties2.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern string IElementProperties2.Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern bool IElementProperties2.AutoTransform
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern object IElementProperties2.CustomProperty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanRotate();
		/// <summary>
		/// A plain double passed by value in both directions; no range is enforced on the managed
		/// side.
		/// </summary>
		public virtual extern double ReferenceScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] set;
		}
		extern string IElementProperties3.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern string IElementProperties3.Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern bool IElementProperties3.AutoTransform
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern object IElementProperties3.CustomProperty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		/// <summary>
		/// Explicit copy for IElementProperties3; the public CanRotate above serves the other
		/// interfaces that declare it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IElementProperties3.CanRotate();
		extern double IElementProperties3.ReferenceScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// Marshaled as the enum's underlying integer, so the native side receives the numeric
		/// member value.
		/// </summary>
		public virtual extern esriAnchorPointEnum AnchorPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] set;
		}
		public virtual extern ISpatialReference SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set;
		}
		/// <summary>
		/// Declared as a method because the COM property takes arguments, which C# cannot express
		/// as a named property. Data is marshaled as a bare IUnknown, so any COM-visible object can
		/// be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IEnumElement get_Graphics([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.IUnknown)] object Data);
		/// <summary>
		/// The offsets are passed as raw doubles with no managed validation, and the signature has
		/// no unit or coordinate-space parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Move(double dx, double dy);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double rotationAngle);
		/// <summary>
		/// Direction selects which way Transformation is applied; both arguments pass straight
		/// through to the native call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Transform(esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
		public virtual extern bool FixedAspectRatio
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] set;
		}
		/// <summary>
		/// Getter only, unlike FixedAspectRatio above, so this flag cannot be changed through this
		/// wrapper.
		/// </summary>
		public virtual extern bool FixedSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}
		/// <summary>
		/// Returns only the IClone interface, so the caller must cast the copy to reach any other
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
		/// <summary>
		/// The public copy serves IPersist, and the explicit one below serves IPersistStream; both
		/// report through an out parameter, not a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		/// <summary>
		/// The signature has no PreserveSig, so interop throws for a failing HRESULT and returns
		/// normally for any success code, including S_FALSE.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty is a COM BOOL carried as an int: any nonzero value asks for the dirty flag
		/// to be cleared after saving, and zero leaves it as it is.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// Under the IPersistStream contract this reports an upper bound on the bytes Save will
		/// write, delivered as a ULARGE_INTEGER through the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Explicit IElementProperties copy spelled with fully qualified attribute names. It
        /// marshals as a VARIANT in the same way as the other CustomProperty copies, but only an
        /// IElementProperties reference reaches it.
        /// </summary>
        extern object ESRI.ArcGIS.Carto.IElementProperties.CustomProperty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set; }
	}
}

#pragma warning restore 1591
