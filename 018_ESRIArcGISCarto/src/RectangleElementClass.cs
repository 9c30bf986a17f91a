/*
 * Exposes a COM-created rectangle graphic element to .NET. Because the class is marked ComImport
 * with a fixed Guid, constructing it asks COM to create that coclass, and the runtime forwards
 * every extern member to the native object instead of running managed code.
 * ClassInterfaceType.None means no class interface is generated, so callers work through the
 * listed interfaces. Members declared with an interface-qualified name can be called only after a
 * cast to that interface. The class declares no fields, so all element state, such as geometry,
 * symbol, name and lock flag, lives in the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	// Summary:
	//     Describes the appearance and shape of a rectangular object and how it can be interactively edited. This includes the capability of the object to be moved,
	//     rotated, or scaled.
	[Guid("3A9767C2-F253-11D0-83A4-080009B996CC")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class RectangleElementClass : RectangleElement, IElement, IElementProperties, IElementProperties2, IElementProperties3, IFillShapeElement, IRectangleElement, IGraphicElement, IBoundsProperties, ESRI.ArcGIS.Geometry.ITransform2D, ESRI.ArcGIS.esriSystem.IPropertySupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IXMLSerialize
	{
		/// <summary>
		/// Returns nothing, so any result can only come back through the Bounds envelope the caller
		/// passes in; the caller must create that envelope before the call, because [In] marshals
		/// only the interface reference.
		/// </summary>
		public extern virtual void QueryBounds([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);

		/// <summary>
		/// Same pattern as QueryBounds: the caller supplies the polygon, and the call can report
		/// the outline only by changing it.
		/// </summary>
		public extern virtual void QueryOutline([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon outline);

		public extern virtual bool HitTest([In()] double x, [In()] double y, [In()] double Tolerance);

		/// <summary>
		/// TrackCancel is passed to the native drawing code together with the display.
		/// </summary>
		public extern virtual void Draw([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		public extern virtual void Activate([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

		public extern virtual void Deactivate();

		/// <summary>
		/// Explicit IElementProperties2 implementation, reachable only through a cast; BStr
		/// marshalling converts between a .NET string and a COM BSTR in both directions.
		/// </summary>
		extern string Carto.IElementProperties2.Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string Carto.IElementProperties2.Type
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern bool Carto.IElementProperties2.AutoTransform
		{ get; [param: In()] set; }

		/// <summary>
		/// UnmanagedType.Struct marshals the object as a COM VARIANT, so any value set here must be
		/// convertible to a VARIANT.
		/// </summary>
		extern object Carto.IElementProperties2.CustomProperty
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			
			[param: In()]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// Public CanRotate; the explicit IElementProperties3.CanRotate below is a separate
		/// declaration reached through a cast.
		/// </summary>
		public extern virtual bool CanRotate();

		/// <summary>
		/// A second explicit copy of Name, Type, AutoTransform and CustomProperty, this one for
		/// IElementProperties3; each is declared apart from the IElementProperties2 copy.
		/// </summary>
		extern string Carto.IElementProperties3.Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string Carto.IElementProperties3.Type
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern bool Carto.IElementProperties3.AutoTransform
		{ get; [param: In()] set; }

		extern object Carto.IElementProperties3.CustomProperty
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			
			[param: In()]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern bool Carto.IElementProperties3.CanRotate();

		/// <summary>
		/// ReferenceScale is declared only on the IElementProperties3 route, so it needs a cast to
		/// that interface.
		/// </summary>
		extern double Carto.IElementProperties3.ReferenceScale
		{ get; [param: In()] set; }

		/// <summary>
		/// The ITransform2D members move, scale, rotate or transform the element in place; none of
		/// them returns a value.
		/// </summary>
		public extern virtual void Move(double dx, double dy);

		public extern virtual void MoveVector([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine v);

		public extern virtual void Scale([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double sx, double sy);

		public extern virtual void Rotate([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double rotationAngle);

		/// <summary>
		/// Direction picks which way the Transformation is applied.
		/// </summary>
		public extern virtual void Transform(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation Transformation);

		public extern virtual bool Applies([In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		public extern virtual bool CanApply([In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		/// <summary>
		/// SpecialName gives the method accessor-style naming, but C# callers still invoke
		/// get_Current directly and pass the object whose current value is wanted.
		/// </summary>
		[SpecialName]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public extern virtual object get_Current([In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		[return: MarshalAs(UnmanagedType.IUnknown)]
		public extern virtual object Apply([In()] [MarshalAs(UnmanagedType.IUnknown)] object newObject);

		/// <summary>
		/// The IPersistStream members write the element to a COM stream and read it back; Load and
		/// Save take the same IStream type.
		/// </summary>
		public extern virtual void GetClassID(out Guid pClassID);

		public extern virtual void IsDirty();

		public extern virtual void Load([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is a plain int, so zero and nonzero are the only distinction the signature
		/// offers.
		/// </summary>
		public extern virtual void Save([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In()] int fClearDirty);

		public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Clone returns the copy typed as IClone, so callers cast it back to the element interface
		/// they need.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.esriSystem.IClone Clone();

		public extern virtual void Assign([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		public extern virtual bool IsEqual([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		public extern virtual bool IsIdentical([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		public extern virtual void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		public extern virtual void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
	    /// <summary>
	    /// MethodImpl InternalCall marks both accessors as supplied by the runtime, so the property
	    /// has no managed body and goes straight to the native object.
	    /// </summary>
	    public virtual extern ESRI.ArcGIS.Geometry.IGeometry Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    public virtual extern esriAnchorPointEnum AnchorPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    /// <summary>
	    /// The symbol is typed as IFillSymbol, so only fill symbols can be assigned to the
	    /// rectangle.
	    /// </summary>
	    public virtual extern ESRI.ArcGIS.Display.IFillSymbol Symbol { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    /// <summary>
	    /// A third explicit declaration of Name, Type and CustomProperty, for the original
	    /// IElementProperties interface.
	    /// </summary>
	    extern string IElementProperties.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    extern string IElementProperties.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern object ESRI.ArcGIS.Carto.IElementProperties.CustomProperty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set; }
	    public virtual extern bool Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
