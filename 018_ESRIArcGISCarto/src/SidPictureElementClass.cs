/*
 * Declares a managed wrapper that lets .NET code create a COM picture element and call it through
 * the interfaces it lists. Because the class is marked ComImport, constructing it activates the
 * COM class registered under the Guid below. Every extern member has no managed body: the runtime
 * forwards each call to the matching interface method on that COM object. Interfaces that repeat
 * members (IElementProperties to IElementProperties3, IPictureElement to IPictureElement5) get
 * explicit implementations, each bound to its own interface slot. The public virtual members
 * implicitly implement any listed interface member with the same name and signature that has no
 * explicit implementation.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// The Guid names the COM class to activate. ClassInterfaceType.None exposes no class
	/// interface, so callers reach the object only through the listed interfaces. FCanCreate marks
	/// the class as creatable, and FHidden keeps it out of type library browsers.
	/// </summary>
	[ComImport]
	[Guid("356EFC60-1953-11D3-A3EE-0004AC1B1D86")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden)]
	public class SidPictureElementClass : SidPictureElement, IElement, IElementProperties, IElementProperties2, IElementProperties3, IFrameElement, IFrameDraw, IFrameProperties, IPictureElement, IPictureElement2, IPictureElement3, IPictureElement4, IPictureElement5, IGraphicElement, IBoundsProperties, IOlePictureElement, ITransform2D, IPropertySupport, IPersistStream, IClone
	{
        /// <summary>
        /// Explicit IFrameElement implementation, so it is visible only through an IFrameElement
        /// reference. InternalCall tells the runtime to supply the getter and setter itself.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IBorder ESRI.ArcGIS.Carto.IFrameElement.Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		#region Members
		/// <summary>
		/// Returns nothing. The bounds are written into the envelope the caller passes in, so that
		/// object must exist before the call.
		/// </summary>
		public virtual extern void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
		/// <summary>
		/// Like QueryBounds, this fills the caller's polygon in place rather than returning a new
		/// geometry.
		/// </summary>
		public virtual extern void QueryOutline([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IPolygon outline);
		public virtual extern bool HitTest([In] double x, [In] double y, [In] double Tolerance);
		/// <summary>
		/// The cancel tracker is handed to the COM side as an interface pointer together with the
		/// display.
		/// </summary>
		public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
		public virtual extern void Activate([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
		public virtual extern void Deactivate();
		/// <summary>
		/// Each IElementProperties version declares its own Name. A BSTR marshals the managed
		/// string in both directions.
		/// </summary>
		extern string IElementProperties2.Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern string IElementProperties2.Type
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern bool IElementProperties2.AutoTransform
		{
			get;
			[param: In]
			set;
		}
		/// <summary>
		/// UnmanagedType.Struct marshals the value as a VARIANT, so any object that converts to a
		/// VARIANT can be stored.
		/// </summary>
		extern object IElementProperties2.CustomProperty
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		/// <summary>
		/// Being public, this can satisfy a listed interface's CanRotate that has no explicit
		/// implementation. IElementProperties3 gets its own explicit version further down.
		/// </summary>
		public virtual extern bool CanRotate();
		extern string IElementProperties3.Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern string IElementProperties3.Type
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern bool IElementProperties3.AutoTransform
		{
			get;
			[param: In]
			set;
		}
		extern object IElementProperties3.CustomProperty
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		extern bool IElementProperties3.CanRotate();
		/// <summary>
		/// ReferenceScale is declared only on IElementProperties3, so it needs a cast to that
		/// interface.
		/// </summary>
		extern double IElementProperties3.ReferenceScale
		{
			get;
			[param: In]
			set;
		}
		/// <summary>
		/// Background, draft and foreground drawing are separate entry points, each taking the
		/// display and a cancel tracker.
		/// </summary>
		public virtual extern void DrawBackground([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
		public virtual extern void DrawDraftMode([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
		public virtual extern void DrawForeground([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
		/// <summary>
		/// The file name crosses as a BSTR. IPictureElement2 to IPictureElement5 each declare their
		/// own explicit ImportPictureFromFile below.
		/// </summary>
		public virtual extern void ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] string Name);
		extern string IPictureElement2.PictureDescription
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string IPictureElement2.Filter
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Read-only. The ratio comes from the COM object and has no managed setter.
		/// </summary>
		extern double IPictureElement2.PictureAspectRatio
		{
			get;
		}
		extern bool IPictureElement2.MaintainAspectRatio
		{
			get;
			[param: In]
			set;
		}
		extern bool IPictureElement2.SavePictureInDocument
		{
			get;
			[param: In]
			set;
		}
		extern void IPictureElement2.ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// The sizes are ref with In and Out, so the caller's values go in and the results are
		/// copied back. C# also requires both variables to be assigned before the call.
		/// </summary>
		public virtual extern void QueryIntrinsicSize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);
		extern string IPictureElement3.PictureDescription
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string IPictureElement3.Filter
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern double IPictureElement3.PictureAspectRatio
		{
			get;
		}
		extern bool IPictureElement3.MaintainAspectRatio
		{
			get;
			[param: In]
			set;
		}
		extern bool IPictureElement3.SavePictureInDocument
		{
			get;
			[param: In]
			set;
		}
		extern void IPictureElement3.ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] string Name);
		extern void IPictureElement3.QueryIntrinsicSize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);
		extern bool IPictureElement3.IsVector
		{
			get;
		}
		extern string IPictureElement4.PictureDescription
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string IPictureElement4.Filter
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern double IPictureElement4.PictureAspectRatio
		{
			get;
		}
		extern bool IPictureElement4.MaintainAspectRatio
		{
			get;
			[param: In]
			set;
		}
		extern bool IPictureElement4.SavePictureInDocument
		{
			get;
			[param: In]
			set;
		}
		extern void IPictureElement4.ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] string Name);
		extern void IPictureElement4.QueryIntrinsicSize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);
		extern bool IPictureElement4.IsVector
		{
			get;
		}
		/// <summary>
		/// The handle is carried as a 32-bit int under the OLE_HANDLE alias, not as an IntPtr.
		/// </summary>
		[ComAliasName("esriSystem.OLE_HANDLE")]
		extern int IPictureElement4.Handle
		{
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}
		extern string IPictureElement5.PictureDescription
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string IPictureElement5.Filter
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern double IPictureElement5.PictureAspectRatio
		{
			get;
		}
		extern bool IPictureElement5.MaintainAspectRatio
		{
			get;
			[param: In]
			set;
		}
		extern bool IPictureElement5.SavePictureInDocument
		{
			get;
			[param: In]
			set;
		}
		extern void IPictureElement5.ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] string Name);
		extern void IPictureElement5.QueryIntrinsicSize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);
		extern bool IPictureElement5.IsVector
		{
			get;
		}
		[ComAliasName("esriSystem.OLE_HANDLE")]
		extern int IPictureElement5.Handle
		{
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}
		/// <summary>
		/// Path is the only read/write string that appears first on IPictureElement5.
		/// </summary>
		extern string IPictureElement5.Path
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// The argument is marshaled as a VARIANT, so its managed type must convert to one.
		/// </summary>
		public virtual extern void ImportFromVariant([In, MarshalAs(UnmanagedType.Struct)] object v);
		
        /// <summary>
        /// The picture arrives as a stdole IPictureDisp interface pointer rather than as a file
        /// name.
        /// </summary>
        public virtual extern void ImportPicture([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pictureDisp);
		#endregion
		#region Methods
		#region ITransform2D Members
		/// <summary>
		/// The ITransform2D parameters carry no [In], but by-value doubles and interfaces are
		/// passed in only anyway.
		/// </summary>
		public virtual extern void Move(double dx, double dy);
		public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);
		public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);
		public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double rotationAngle);
		/// <summary>
		/// The direction enum selects which way the transformation is applied.
		/// </summary>
		public virtual extern void Transform(esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
		#endregion
		#region IPropertySupport Members
		/// <summary>
		/// IPropertySupport methods take plain IUnknown pointers, so any COM object can be passed
		/// and tested.
		/// </summary>
		public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		/// <summary>
		/// Declared as a get_ method rather than a C# property because it takes a parameter.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);
		#endregion
		#region IPersistStream Members
		/// <summary>
		/// The class id comes back through an out Guid.
		/// </summary>
		public virtual extern void GetClassID(out Guid pClassID);
		public virtual extern void IsDirty();
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty is an int standing in for a COM BOOL, so any nonzero value counts as true.
		/// </summary>
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		#endregion
		#region IClone Members
		/// <summary>
		/// The clone comes back typed as IClone, so callers must cast it to use element members.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
		/// <summary>
		/// IsEqual and IsIdentical are separate COM calls with the same IClone argument.
		/// </summary>
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
		#endregion
		#endregion

		// IFrameProperties members, as the interface declares them.
		extern ESRI.ArcGIS.Carto.IBorder IFrameProperties.Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// Explicit IFrameProperties member. The attributes marshal the background as an interface
		/// pointer both ways.
		/// </summary>
		extern ESRI.ArcGIS.Carto.IBackground IFrameProperties.Background { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
	    /// <summary>
	    /// Public, so it implicitly serves any listed interface's Geometry that is not implemented
	    /// explicitly.
	    /// </summary>
	    public virtual extern IGeometry Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    public virtual extern esriAnchorPointEnum AnchorPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    extern string IElementProperties.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    extern string IElementProperties.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern object ESRI.ArcGIS.Carto.IElementProperties.CustomProperty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set; }
        /// <summary>
        /// The plain IPictureElement version of SavePictureInDocument, separate from the copies on
        /// IPictureElement2 to IPictureElement5.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.IPictureElement.SavePictureInDocument { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
	    public virtual extern bool Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
