/*
 * Exposes a COM picture element to .NET as a wrapper with no logic of its own. Every member is an
 * extern InternalCall stub, so the runtime forwards each call to the COM object created for the
 * class GUID. Because ClassInterfaceType.None generates no class interface, and many members are
 * explicit implementations, callers reach most members by casting an instance to one of the listed
 * interfaces. Several interfaces repeat the same member, such as Name, Filter or
 * ImportPictureFromFile, and each copy is declared separately so every interface keeps its own
 * slot. The managed class has no fields, so any state lives in the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// ComImport with FCanCreate lets new BmpPictureElementClass() create the COM object named by
	/// the Guid below through COM activation, so construction depends on that class being available
	/// to COM.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("827B9A91-C067-11D2-9F22-00C04F6BC8DD")]
	[ClassInterface(ClassInterfaceType.None)]
	public class BmpPictureElementClass : BmpPictureElement, IElement, IElementProperties, IElementProperties2, IElementProperties3, IFrameElement, IFrameDraw, IFrameProperties, IPictureElement, IPictureElement2, IPictureElement3, IPictureElement4, IPictureElement5, IGraphicElement, IBoundsProperties, IOlePictureElement, ESRI.ArcGIS.Geometry.ITransform2D, ESRI.ArcGIS.esriSystem.IPropertySupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone
	{
        /// <summary>
        /// This Border is an explicit implementation for IFrameElement only; the
        /// IFrameProperties.Border further down is a separate declaration, so each interface gets
        /// its own slot even though the name and type match.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IBorder ESRI.ArcGIS.Carto.IFrameElement.Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Returns nothing, so any result can only come back through the envelope object the caller
		/// supplies. The In attribute only says the reference goes one way; it does not promise
		/// that the object stays unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  QueryBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);

		/// <summary>
		/// Uses the same pattern as QueryBounds: the caller creates the polygon, and nothing is
		/// returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  QueryOutline([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon outline);

		/// <summary>
		/// The point and the tolerance go across as three plain doubles. The wrapper checks neither
		/// range nor units, so a negative or NaN tolerance reaches the COM object unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HitTest([In]System.Double x, [In]System.Double y, [In]System.Double Tolerance);

		/// <summary>
		/// Both arguments are interface references. The wrapper adds no null checks, so a null
		/// display or tracker is handed over as a null interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		/// <summary>
		/// Activate and Deactivate have no managed bookkeeping, so the wrapper does not track
		/// whether Activate ran before Deactivate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  Activate([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  Deactivate();

		/// <summary>
		/// The IElementProperties2 members are explicit implementations, so Name, Type,
		/// AutoTransform and CustomProperty here are reachable only through a reference typed as
		/// IElementProperties2. Strings cross as BSTRs, and a null string goes over as a null BSTR.
		/// </summary>
		extern string IElementProperties2.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IElementProperties2.Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This bool has no MarshalAs attribute, so it uses the default COM interop marshaling for
		/// booleans.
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
		/// UnmanagedType.Struct marshals the object as a VARIANT, so the value must be convertible
		/// to one. For example, a boxed int crosses as VT_I4 and a string as VT_BSTR.
		/// </summary>
		extern object IElementProperties2.CustomProperty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// Because this CanRotate is public virtual, it implements the matching CanRotate of any
		/// listed interface that has no explicit version. IElementProperties3 has its own explicit
		/// one below, so calls through that interface do not land here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRotate();

		/// <summary>
		/// The IElementProperties3 block repeats the IElementProperties2 members in slots of its
		/// own and adds ReferenceScale and CanRotate.
		/// </summary>
		extern string IElementProperties3.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IElementProperties3.Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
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
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IElementProperties3.CanRotate();

		/// <summary>
		/// ReferenceScale is a plain double passed by value both ways, and the managed side does
		/// not filter zero or negative values.
		/// </summary>
		extern double IElementProperties3.ReferenceScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The three frame drawing methods take the same display and tracker pair as Draw. This
		/// wrapper enforces no order among them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  DrawBackground([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  DrawDraftMode([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  DrawForeground([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

		/// <summary>
		/// The path arrives as a BSTR. IPictureElement2 through IPictureElement5 each declare their
		/// own explicit ImportPictureFromFile, so calls through those interfaces do not reach this
		/// public method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] System.String Name);

		/// <summary>
		/// PictureDescription and Filter have getters only, so in these picture interfaces they
		/// cannot be assigned.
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

		/// <summary>
		/// PictureAspectRatio is get-only and the wrapper computes nothing, so the ratio comes
		/// entirely from the COM object.
		/// </summary>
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

		extern bool IPictureElement2.SavePictureInDocument
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPictureElement2.ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] System.String Name);

		/// <summary>
		/// Both doubles are passed by ref with In and Out, so the caller's current values go in and
		/// whatever the COM side writes comes back in the same variables. For example, width and
		/// height variables set to 0 before the call hold the reported size afterwards, or stay 0
		/// if nothing is written.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  QueryIntrinsicSize([In, Out]ref System.Double widthPoints, [In, Out]ref System.Double heightPoints);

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
		extern void IPictureElement3.ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] System.String Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPictureElement3.QueryIntrinsicSize([In, Out]ref System.Double widthPoints, [In, Out]ref System.Double heightPoints);

		/// <summary>
		/// IsVector first appears with IPictureElement3; IPictureElement2 has no such member here.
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
		extern void IPictureElement4.ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] System.String Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPictureElement4.QueryIntrinsicSize([In, Out]ref System.Double widthPoints, [In, Out]ref System.Double heightPoints);

		extern bool IPictureElement4.IsVector
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// On the managed side Handle is a plain int. ComAliasName only records the COM type name
		/// for tools and does not change marshaling.
		/// </summary>
		[ComAliasName("esriSystem.OLE_HANDLE")]
		extern int IPictureElement4.Handle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}

		/// <summary>
		/// IPictureElement5 adds Path, the only settable string among the picture interfaces in
		/// this class.
		/// </summary>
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
		extern void IPictureElement5.ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] System.String Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPictureElement5.QueryIntrinsicSize([In, Out]ref System.Double widthPoints, [In, Out]ref System.Double heightPoints);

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

		extern string IPictureElement5.Path
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// The wrapper does not restrict the argument's type. Any value convertible to a VARIANT is
		/// passed through, and acceptance is left to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  ImportFromVariant([In, MarshalAs(UnmanagedType.Struct)] System.Object v);

		/// <summary>
		/// Takes an OLE automation picture as an interface pointer, as an alternative to loading
		/// from a file or a variant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  ImportPicture([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pictureDisp);

		/// <summary>
		/// Move through Transform implement ITransform2D. Move takes two offsets by value,
		/// MoveVector takes a line object, and Scale and Rotate take an origin point.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  Move(System.Double dx, System.Double dy);

		/// <summary>
		/// These parameters carry no In attribute, but by-value interface references and doubles
		/// are marshaled in one direction by default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  MoveVector([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine v);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  Scale([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, System.Double sx, System.Double sy);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  Rotate([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, System.Double rotationAngle);

		/// <summary>
		/// The direction enum crosses as its underlying integer value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  Transform(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation Transformation);

		/// <summary>
		/// Applies, CanApply, get_Current and Apply implement IPropertySupport. Each takes or
		/// returns a raw IUnknown, so any COM object can be offered without a typed interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] System.Object pUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] System.Object pUnk);

		/// <summary>
		/// SpecialName marks get_Current as an accessor-style method. Because it takes an argument,
		/// C# callers invoke it as a method rather than as a property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern System.Object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] System.Object pUnk);

		/// <summary>
		/// The result comes back as a raw IUnknown wrapped in an object, so callers must cast it to
		/// the interface they need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern System.Object Apply([In, MarshalAs(UnmanagedType.IUnknown)] System.Object newObject);

		/// <summary>
		/// GetClassID through GetSizeMax implement IPersistStream, and GetClassID hands the class
		/// identifier back through an out Guid.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  GetClassID(out System.Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  IsDirty();

		/// <summary>
		/// Load reads from an esriSystem IStream, and Save below writes to one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL carried as Int32, so any nonzero value counts as true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In]System.Int32 fClearDirty);

		/// <summary>
		/// The size comes back through an out _ULARGE_INTEGER struct rather than a ulong.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Clone is typed to return IClone, so callers cast the copy to the interface they need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		/// <summary>
		/// Assign, IsEqual and IsIdentical each take another IClone. The wrapper does not reject an
		/// object of an unrelated class; that check, if any, is left to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		// IFrameProperties members, as the interface declares them.
		extern ESRI.ArcGIS.Carto.IBorder IFrameProperties.Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// Background uses explicit Interface marshaling, like IFrameProperties.Border just above.
		/// </summary>
		extern ESRI.ArcGIS.Carto.IBackground IFrameProperties.Background { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
	    /// <summary>
	    /// Because Geometry is public virtual, it answers for any listed interface whose Geometry
	    /// property has the same type and no explicit version here.
	    /// </summary>
	    public virtual extern ESRI.ArcGIS.Geometry.IGeometry Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    /// <summary>
	    /// AnchorPoint is public, and the enum crosses as its underlying integer.
	    /// </summary>
	    public virtual extern esriAnchorPointEnum AnchorPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    /// <summary>
	    /// Type and Name for IElementProperties have no MarshalAs attribute, so the COM interop
	    /// default for strings, BSTR, applies.
	    /// </summary>
	    extern string IElementProperties.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    extern string IElementProperties.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern object ESRI.ArcGIS.Carto.IElementProperties.CustomProperty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set; }
        /// <summary>
        /// This SavePictureInDocument belongs to IPictureElement only and is separate from the
        /// IPictureElement2 through IPictureElement5 copies above.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.IPictureElement.SavePictureInDocument { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
	    /// <summary>
	    /// Locked is public virtual with no managed logic, so reads and writes go straight to the
	    /// COM object.
	    /// </summary>
	    public virtual extern bool Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
