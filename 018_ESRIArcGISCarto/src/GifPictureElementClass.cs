/*
 * Declares the .NET side of a COM picture element: an interface whose CoClass attribute lets C#
 * write new GifPictureElement() while the runtime creates GifPictureElementClass, and the class
 * itself. Every member of the class is an extern InternalCall stub with no managed body, so the
 * wrapper holds no state. Each property access and method call is forwarded to the underlying COM
 * object. Strings travel as BSTRs, object values as VARIANTs, and interface parameters as COM
 * interface pointers. Several of the listed interfaces repeat the same members, so many explicit
 * implementations below share one signature, once per interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// The interface and the class carry the same GUID. The interface declares nothing of its own,
	/// so a reference of this type exposes the union of all the interfaces it inherits.
	/// </summary>
	[ComImport, Guid("4A7C82B0-1953-11D3-A3EE-0004AC1B1D86"), CoClass(typeof(GifPictureElementClass))]
	public interface GifPictureElement : IElementProperties3, IGraphicElement, IPictureElement5, IElement, IElementProperties, IElementProperties2, IFrameProperties, IFrameDraw, IFrameElement, IPictureElement, IPictureElement4, IPictureElement3, IPictureElement2, IBoundsProperties, IOlePictureElement, ESRI.ArcGIS.Geometry.ITransform2D, ESRI.ArcGIS.esriSystem.IPropertySupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone
	{
	}

	/// <summary>
	/// ClassInterfaceType.None means COM clients see no generated class interface, only the listed
	/// ones, and FCanCreate marks the coclass as creatable by its GUID. A public virtual member
	/// serves each listed interface that declares a matching signature and has no explicit
	/// implementation here; an explicit member binds to its single interface only.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("4A7C82B0-1953-11D3-A3EE-0004AC1B1D86")]
	public class GifPictureElementClass : GifPictureElement, IElement, IElementProperties, IElementProperties2, IElementProperties3, IFrameElement, IFrameDraw, IFrameProperties, IPictureElement, IPictureElement2, IPictureElement3, IPictureElement4, IPictureElement5, IGraphicElement, IBoundsProperties, IOlePictureElement, ESRI.ArcGIS.Geometry.ITransform2D, ESRI.ArcGIS.esriSystem.IPropertySupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone
	{
        /// <summary>
        /// Explicit implementation, reachable only through an IFrameElement reference.
        /// IFrameProperties.Border further down is a separate slot, and whether the two share one
        /// value is decided on the COM side.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IBorder ESRI.ArcGIS.Carto.IFrameElement.Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// The caller supplies Bounds, which is passed in as an interface pointer, so any result
		/// can only come back through that same object, not through a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBounds([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);

		/// <summary>
		/// Same pattern as QueryBounds: the caller creates the polygon, and only the object passed
		/// in can carry the outline back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryOutline([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon outline);

		/// <summary>
		/// x, y and Tolerance go by value and are not changed by the call; the bool result is
		/// marshaled back from the COM method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HitTest([In] double x, [In] double y, [In] double Tolerance);

		/// <summary>
		/// TrackCancel is passed as an interface pointer next to the display, for the COM object to
		/// use during the draw.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		/// <summary>
		/// Activate receives a display while Deactivate receives nothing, so any display-bound
		/// state kept between the two calls lives on the COM side, not in this wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();

		/// <summary>
		/// IElementProperties2 and IElementProperties3 each get their own explicit Name, Type,
		/// AutoTransform and CustomProperty, because C# needs one implementation per interface slot
		/// even when the signatures match. BStr marshaling converts between .NET strings and COM
		/// BSTRs in both directions.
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

		/// <summary>
		/// Without a MarshalAs attribute, a bool on a COM interface member is marshaled as a
		/// VARIANT_BOOL.
		/// </summary>
		extern bool IElementProperties2.AutoTransform
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// UnmanagedType.Struct on an object means a COM VARIANT. Any value that converts to a
		/// VARIANT can be assigned, and the getter returns it boxed as the matching .NET type.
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
		/// Public CanRotate answers for any listed interface that declares it without an explicit
		/// body. IElementProperties3 has its own explicit CanRotate below, so calls made through
		/// that interface do not land here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRotate();

		/// <summary>
		/// Second copy of the same property set, bound only to IElementProperties3.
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

		/// <summary>
		/// DrawBackground, DrawDraftMode and DrawForeground share one parameter shape, a display
		/// plus a cancel tracker. Which of them a caller invokes, and in what order, is left to
		/// that caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawBackground([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawDraftMode([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawForeground([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

		/// <summary>
		/// Public ImportPictureFromFile covers whichever listed interface declares it without an
		/// explicit body. IPictureElement2 through IPictureElement5 each route to their own
		/// explicit version below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ImportPictureFromFile([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// PictureDescription, Filter and PictureAspectRatio have getters only, so assigning them
		/// through these interfaces does not compile.
		/// </summary>
		extern string IPictureElement2.PictureDescription
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPictureElement2.Filter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern double IPictureElement2.PictureAspectRatio
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool IPictureElement2.MaintainAspectRatio
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// SavePictureInDocument has a separate explicit accessor for IPictureElement and for each
		/// of versions 2 through 5. The wrapper keeps no flag of its own, so every one of them
		/// reads and writes whatever the COM object holds.
		/// </summary>
		extern bool IPictureElement2.SavePictureInDocument
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPictureElement2.ImportPictureFromFile([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// widthPoints and heightPoints are ref with In and Out, so the caller's values go in and
		/// the values from the COM side overwrite them on return. C# requires both to be assigned
		/// before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryIntrinsicSize([In] [Out] ref double widthPoints, [In] [Out] ref double heightPoints);

		extern string IPictureElement3.PictureDescription
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPictureElement3.Filter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern double IPictureElement3.PictureAspectRatio
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool IPictureElement3.MaintainAspectRatio
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool IPictureElement3.SavePictureInDocument
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPictureElement3.ImportPictureFromFile([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPictureElement3.QueryIntrinsicSize([In] [Out] ref double widthPoints, [In] [Out] ref double heightPoints);

		/// <summary>
		/// IsVector is read-only; among the explicit members it first appears for IPictureElement3
		/// and is repeated for versions 4 and 5.
		/// </summary>
		extern bool IPictureElement3.IsVector
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IPictureElement4.PictureDescription
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPictureElement4.Filter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern double IPictureElement4.PictureAspectRatio
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool IPictureElement4.MaintainAspectRatio
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool IPictureElement4.SavePictureInDocument
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPictureElement4.ImportPictureFromFile([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPictureElement4.QueryIntrinsicSize([In] [Out] ref double widthPoints, [In] [Out] ref double heightPoints);

		extern bool IPictureElement4.IsVector
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// ComAliasName records that this int is an OLE_HANDLE in the type library. To .NET it is a
		/// plain 32-bit integer, and the wrapper neither tracks nor releases the handle.
		/// </summary>
		[ComAliasName("esriSystem.OLE_HANDLE")]
		extern int IPictureElement4.Handle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}

		extern string IPictureElement5.PictureDescription
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPictureElement5.Filter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern double IPictureElement5.PictureAspectRatio
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool IPictureElement5.MaintainAspectRatio
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool IPictureElement5.SavePictureInDocument
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPictureElement5.ImportPictureFromFile([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPictureElement5.QueryIntrinsicSize([In] [Out] ref double widthPoints, [In] [Out] ref double heightPoints);

		extern bool IPictureElement5.IsVector
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[ComAliasName("esriSystem.OLE_HANDLE")]
		extern int IPictureElement5.Handle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}

		/// <summary>
		/// Unlike PictureDescription and Filter, Path can be set; among the explicit members it is
		/// implemented for IPictureElement5 only.
		/// </summary>
		extern string IPictureElement5.Path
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
		/// v is marshaled as a VARIANT, so the accepted .NET types are those that convert to one;
		/// which contents are valid is decided by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ImportFromVariant([In] [MarshalAs(UnmanagedType.Struct)] object v);

		/// <summary>
		/// Takes an OLE picture through the stdole IPictureDisp interface, as an alternative to
		/// importing from a file name or from a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ImportPicture([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pictureDisp);

		/// <summary>
		/// The ITransform2D methods carry no In attributes, but their numbers are passed by value
		/// and their geometry arguments as interface pointers. dx, dy, the scale factors and the
		/// angle are therefore never written back to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move(double dx, double dy);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine v);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double sx, double sy);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double rotationAngle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Transform(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation Transformation);

		/// <summary>
		/// The four IPropertySupport members all pass plain IUnknown pointers, so any COM-visible
		/// object can be offered. get_Current is written as a method because it takes an argument,
		/// which a C# property getter cannot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanApply([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object get_Current([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Apply([In] [MarshalAs(UnmanagedType.IUnknown)] object newObject);

		/// <summary>
		/// The class GUID comes back through the out parameter; if the call throws, pClassID is not
		/// usable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Load and Save both work on an esriSystem IStream. In Save, fClearDirty is an int
		/// standing for a COM BOOL, where any nonzero value asks the object to clear its dirty
		/// state.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// _ULARGE_INTEGER holds an unsigned 64-bit byte count, the size Save may need in the
		/// stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Clone returns IClone, so callers cast the result back to whichever interface they need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		/// <summary>
		/// Assign copies from src into this object, while IsEqual and IsIdentical compare; each of
		/// them takes the other object only as IClone.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		// IFrameProperties members, as the interface declares them.
		extern ESRI.ArcGIS.Carto.IBorder IFrameProperties.Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// Background, like Border above, is an explicit IFrameProperties member and is reached
		/// only through that interface.
		/// </summary>
		extern ESRI.ArcGIS.Carto.IBackground IFrameProperties.Background { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
	    /// <summary>
	    /// Geometry and AnchorPoint are public virtual, so one accessor pair answers for every
	    /// listed interface that declares them without an explicit version.
	    /// </summary>
	    public virtual extern ESRI.ArcGIS.Geometry.IGeometry Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    public virtual extern esriAnchorPointEnum AnchorPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    /// <summary>
	    /// IElementProperties gets its own explicit Name and Type. Unlike the version 2 and 3
	    /// copies, these carry no BStr attribute, but a string on a COM interface member marshals
	    /// as a BSTR by default.
	    /// </summary>
	    extern string IElementProperties.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    extern string IElementProperties.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern object ESRI.ArcGIS.Carto.IElementProperties.CustomProperty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set; }
        extern bool ESRI.ArcGIS.Carto.IPictureElement.SavePictureInDocument { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
	    /// <summary>
	    /// Locked is public virtual and, like every other member here, keeps no value in the
	    /// wrapper, so each read asks the COM object.
	    /// </summary>
	    public virtual extern bool Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
