/*
 * Declares the managed wrapper for a COM polygon graphic element. ComImport and the Guid bind the
 * class to a COM class, and every extern method marked InternalCall is forwarded by the runtime to
 * that COM object instead of running a managed body. The members fall into groups: drawing and hit
 * testing, element properties, vertex editing, 2D transforms, property application, stream
 * persistence and cloning. No managed fields are declared, so all element state lives in the COM
 * object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	#region ClassInterface: IPolygonElement, IElementProperties, IElementProperties2, IElement, IElementEditVertices, IFillShapeElement, IPropertySupport, IPersistStream, ITransform2D, IBoundsProperties, IGraphicElement, IClone
	/// <summary>
	/// Use this object to create and manipulate a polygon graphic element in a map.
	/// </summary>
	[ComImport, Guid("3A9767C7-F253-11D0-83A4-080009B996CC"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class PolygonElementClass : PolygonElement, IPolygonElement, IElementProperties, IElementProperties2, IElement, IElementEditVertices, IFillShapeElement, IPropertySupport, IPersistStream, ITransform2D, IBoundsProperties, IGraphicElement, IClone
	{
		#region Methods
		/// <summary>
		/// Bounds is passed [In] and nothing is returned, so any result can only be written into
		/// the envelope the caller supplies. QueryOutline has the same shape with a polygon.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void QueryOutline([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IPolygon Outline);
		/// <summary>
		/// The doubles pass by value. The bool result is converted from the COM boolean that the
		/// call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool HitTest([In] double X, [In] double Y, [In] double Tolerance);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Activate([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Deactivate();
		/// <summary>
		/// Because Name is an explicit interface implementation, it is reachable only through an
		/// IElementProperties2 reference. BStr makes the runtime convert between .NET strings and
		/// COM BSTRs in both directions.
		/// </summary>
		extern string IElementProperties2.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IElementProperties2.Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern bool IElementProperties2.AutoTransform
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		/// <summary>
		/// Struct marshaling sends the object as a COM VARIANT, so only values a VARIANT can hold
		/// round-trip through CustomProperty.
		/// </summary>
		extern object IElementProperties2.CustomProperty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In, MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanRotate();
		/// <summary>
		/// The COM interface pointer that comes back is wrapped as an ISelectionTracker for the
		/// caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ISelectionTracker GetMoveVerticesSelectionTracker();
		/// <summary>
		/// Use this method to move the associated geometry by a specified distance.
		/// </summary>
		/// <param name="dx">The change in the x coordinate.</param>
		/// <param name="dy">The change in the y coordinate.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Move(double dx, double dy);
		/// <summary>
		/// The line is passed as an interface pointer; without a direction attribute, a by-value
		/// parameter defaults to in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double RotationAngle);
		/// <summary>
		/// ComAliasName is only metadata; the enum crosses as its underlying integer value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Transform([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
		/// <summary>
		/// IUnknown marshaling lets any COM object be passed, and the shared signature lets
		/// Applies, CanApply and Apply take the same argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public extern virtual object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object NewObject);
		/// <summary>
		/// The standard IPersistStream set starts here; GetClassID writes the class identifier
		/// through the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void IsDirty();
		/// <summary>
		/// The caller supplies an open IStream; fClearDirty in Save is an int carrying a COM BOOL,
		/// so any nonzero value means true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// Use this method to save the properties of the Graphic Element to a stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// On return, the out structure holds the byte count that IPersistStream defines as an
		/// upper bound for a Save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		/// <summary>
		/// The result is typed only as IClone, so callers must cast it to the element interface
		/// they need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IClone Clone();
		/// <summary>
		/// Assign, IsEqual and IsIdentical each take another IClone pointer as the object to
		/// compare or copy from.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
		#endregion
	}
	#endregion
}
