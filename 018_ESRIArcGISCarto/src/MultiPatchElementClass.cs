/*
 * Exposes a native COM graphic element through a managed class whose members have no bodies. Each
 * extern InternalCall member is routed by the runtime to the COM object created from the class's
 * CLSID, so every query, drawing, transformation, persistence and cloning call runs in native
 * code. Callers reach the element through its interfaces. Values cross the boundary as their
 * MarshalAs attributes say: strings as BSTR, object values as VARIANT, and interfaces as COM
 * interface pointers or raw IUnknown.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// ComImport with FCanCreate means that `new MultiPatchElementClass()` creates the COM object
	/// registered under this Guid rather than a managed instance. ClassInterface None generates no
	/// class interface, so callers work through the interfaces listed here.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("E91AE5C9-2C16-11D4-80E2-00C04FA0ADF8")]
	public class MultiPatchElementClass : MultiPatchElement, IElement, IElementProperties, IElementProperties2, IElementProperties3, IFillShapeElement, IGraphicElement, IBoundsProperties, ITransform2D, IPropertySupport, IPersistStream, IClone
	{
		/// <summary>
		/// QueryBounds returns void and takes Bounds as [In] only, so its result can only be
		/// written into the envelope the caller passes. A null or fresh variable gives nothing
		/// back; pass an existing IEnvelope. QueryOutline fills a caller-supplied IPolygon in the
		/// same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBounds([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryOutline([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IPolygon outline);
		/// <summary>
		/// HitTest passes x, y and Tolerance as plain doubles and hands the native answer back as a
		/// bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HitTest([In] double x, [In] double y, [In] double Tolerance);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();
		/// <summary>
		/// The IElementProperties2 members are explicit implementations, so they can be reached
		/// only after casting the object to that interface. Name and Type travel as BSTR.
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
		/// <summary>
		/// UnmanagedType.Struct marshals this object as a VARIANT, so any value that is set must be
		/// a type the interop layer can convert to a VARIANT.
		/// </summary>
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
		/// <summary>
		/// CanRotate is public and virtual, so it serves any implemented interface that declares it
		/// and has no explicit member of its own. IElementProperties3 has its own explicit
		/// CanRotate below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRotate();
		/// <summary>
		/// The IElementProperties3 members repeat the IElementProperties2 ones as separate explicit
		/// implementations, so each interface cast reaches its own extern accessor. This set adds
		/// ReferenceScale.
		/// </summary>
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
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move(double dx, double dy);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double rotationAngle);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Transform(esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
		/// <summary>
		/// Applies, CanApply, get_Current and Apply take raw IUnknown, so any COM object can be
		/// passed. SpecialName marks get_Current as the accessor of an indexed Current property
		/// keyed by pUnk.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In][MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanApply([In][MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object get_Current([In][MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Apply([In][MarshalAs(UnmanagedType.IUnknown)] object newObject);
		/// <summary>
		/// GetClassID, IsDirty, Load, Save and GetSizeMax form the IPersistStream contract. A
		/// stream written by Save is meant to be read back by Load.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty is an int standing for a COM BOOL. By the IPersistStream convention, a
		/// nonzero value asks the object to clear its dirty state after saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// GetSizeMax reports the size through an out _ULARGE_INTEGER, a 64-bit unsigned value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		/// <summary>
		/// Clone is typed as IClone, so callers must cast the copy back to the interface they need.
		/// Assign copies state from src into this element.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
	    /// <summary>
	    /// Geometry, AnchorPoint, Symbol and Locked are public virtual properties. They satisfy
	    /// each implemented interface member with the same name and type that has no explicit
	    /// implementation. Symbol is typed IFillSymbol.
	    /// </summary>
	    public virtual extern IGeometry Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    public virtual extern esriAnchorPointEnum AnchorPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    public virtual extern IFillSymbol Symbol { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    /// <summary>
	    /// These IElementProperties members are explicit, like the IElementProperties2 and
	    /// IElementProperties3 sets, and are reachable only through that interface.
	    /// </summary>
	    extern string IElementProperties.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    extern string IElementProperties.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern object ESRI.ArcGIS.Carto.IElementProperties.CustomProperty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set; }
	    public virtual extern bool Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
