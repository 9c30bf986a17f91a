/*
 * Wraps a creatable COM text graphic element so managed code can call it through any of the
 * interfaces the class lists. Each extern member is an internal call, so the runtime forwards it
 * to the COM object created from the class GUID instead of running managed code. Drawing,
 * hit-testing and bounds queries work against a display. The transform members change the element
 * in place, and the persistence members read and write it through an IStream. The element also
 * receives display transformation change notifications through its own ITransformEvents methods.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// FCanCreate together with the GUID lets `new TextElementClass()` create the underlying COM
  /// object directly. With no class interface, callers reach members through the declared members
  /// or the listed interfaces.
  /// </summary>
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("204034D3-F6EA-11D0-83AD-080009B996CC")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class TextElementClass : TextElement, IElement, IElementProperties, IElementProperties2, ITextElement, IGraphicElement, IBoundsProperties, IGroupSymbolElement, ITransform2D, IPersistStream, IPropertySupport, IElementEditVertices, IElementEditCallout, ITransformEvents, IClone
  {
	#region IElement

	/// <summary>
	/// Returns nothing, so the bounds reach the caller through the envelope object the caller
	/// supplies.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void QueryBounds([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);

	/// <summary>
	/// Follows the same pattern as QueryBounds: the caller-supplied polygon receives the outline.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void QueryOutline([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IPolygon Outline);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern bool HitTest([In] double X, [In] double Y, [In] double Tolerance);

	/// <summary>
	/// trackCancel lets the caller pass a cancel tracker into the drawing call.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Activate([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Deactivate();

	#endregion
	
	#region IElementProperties2

	/// <summary>
	/// Name, Type, AutoTransform and CustomProperty are explicit implementations, so they are
	/// reachable only after casting the element to IElementProperties2.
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
	/// CustomProperty marshals as a VARIANT, so any value a VARIANT can hold can round-trip through
	/// the managed object.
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
 
	#endregion

	#region ITextElement

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern bool CanRotate();

	/// <summary>
	/// All three annotation members work on an IStream. The import also takes a spatial reference,
	/// and the drawing call needs a symbol collection and a display besides.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void ExportToESRIAnno([In] [MarshalAs(UnmanagedType.Interface)] IStream Stream);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void ImportFromESRIAnno([In] [MarshalAs(UnmanagedType.Interface)] IStream Stream, [In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference SpatialReference);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void DrawESRIAnno([In] [MarshalAs(UnmanagedType.Interface)] IStream Stream, [In] [MarshalAs(UnmanagedType.Interface)] ISymbolCollection SymbolCollection, 
		[In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference spatialRef, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display);

	#endregion

	#region ITransform2D

	/// <summary>
	/// The ITransform2D parameters carry no [In] attribute, but by-value parameters marshal into
	/// the call only, so they behave like the attributed ones elsewhere.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Move(double dx, double dy);

	/// <summary>
	/// MoveVector takes the offset as a line instead of the dx, dy pair that Move uses.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double RotationAngle);

	/// <summary>
	/// Direction is the COM enum tagged with its alias; it travels with the transformation object
	/// in one call.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Transform([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);

	#endregion
	
	#region IPersistStream

	/// <summary>
	/// Under the IPersistStream contract the class ID comes back through the out Guid, so a reader
	/// of a saved stream knows which class to create before calling Load.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void GetClassID(out Guid pClassID);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void IsDirty();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

	/// <summary>
	/// fClearDirty is a COM BOOL passed as an int: nonzero asks the object to clear its dirty flag
	/// after saving, and zero leaves the flag as it is.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

	/// <summary>
	/// The size bound comes back as a ULARGE_INTEGER struct, a 64-bit unsigned byte count.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

	#endregion
	
	#region IPropertySupport

	/// <summary>
	/// Each IPropertySupport member takes the candidate as a raw IUnknown, so any COM object can be
	/// offered; Apply also returns its result as an IUnknown.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
	
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern bool CanApply([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.IUnknown)]
	public virtual extern object Apply([In] [MarshalAs(UnmanagedType.IUnknown)] object NewObject);

	#endregion

	#region IElementEditVertices

	/// <summary>
	/// Both tracker getters return an ISelectionTracker; this one serves vertex moves and the
	/// callout getter below serves text moves.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern ISelectionTracker GetMoveVerticesSelectionTracker();

	#endregion

	#region IElementEditCallout

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern ISelectionTracker GetMoveTextSelectionTracker();

	#endregion

	#region ITransformEvents

	/// <summary>
	/// These callbacks let the element be told directly when a display transformation changes.
	/// sender is the transformation that raised the event, and sizeChanged flags a change of size
	/// where the event carries it.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void BoundsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void VisibleBoundsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender, bool sizeChanged);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void DeviceFrameUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender, bool sizeChanged);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void ResolutionUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void RotationUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void UnitsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

	#endregion

	#region IClone

	/// <summary>
	/// Clone returns the copy typed as IClone, so callers cast it back to the interface they need.
	/// Assign copies into this element from src.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern IClone Clone();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

	/// <summary>
	/// IsEqual and IsIdentical both return bool results against other, as two separate tests.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

	#endregion
  }
}
