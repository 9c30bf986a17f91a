/*
 * Declares runtime-callable wrappers that let managed code create and call four COM coclasses from
 * the Carto type library: a dimension shape, a single dimension style, a collection of dimension
 * styles, and display expression properties. Each class carries a CLSID in its Guid attribute, so
 * constructing it with new asks COM to create the native object. Every method is an extern
 * InternalCall with no managed body; the runtime forwards each call through the matching interface
 * to the native object, which holds all the state. The collection class takes and returns
 * IDimensionStyle, the interface the style class implements. Every class can be written to and
 * read back from an IStream through IPersistStream.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so callers reach these
	/// members through the listed interfaces such as IDimensionShape or ITransform2D. FCanCreate
	/// marks the coclass as one COM may instantiate.
	/// </summary>
	[ComImport]
	[Guid("D27A074A-10AD-11D4-80D7-00C04F601565")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class DimensionShapeClass : DimensionShape, IDimensionShape, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.Geometry.ITransform2D
	{
		/// <summary>
		/// Returns the copy typed as IClone, so a caller must cast it back to IDimensionShape to
		/// use it as a shape.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		/// <summary>
		/// Both IPersist and IPersistStream declare GetClassID. This public method answers
		/// IPersist, and the explicit implementation below answers IPersistStream, so each
		/// interface maps to its own slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// Following the COM BOOL convention, a nonzero fClearDirty asks the object to clear its
		/// dirty flag once it has written its state to the stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Reports an upper bound on the bytes Save will write, as a 64-bit unsigned structure, so
		/// a caller can size a stream before saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Move, MoveVector, Scale, Rotate and Transform come from ITransform2D and change the
		/// shape in place. The point, line and transformation arguments are marshalled as COM
		/// interface pointers.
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
	}

	[ComImport]
	[Guid("C08E2878-F9FF-11D3-80D3-00C04F601565")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class DimensionStyleClass : DimensionStyle, IDimensionStyle, IDimensionStyleDisplay, IDimensionStyleText, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone
	{
		/// <summary>
		/// This class lists IPersistStream but not IPersist, so this single public GetClassID
		/// serves IPersistStream. No explicit second implementation is needed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Returns the copy as IClone, so callers cast it to IDimensionStyle before adding it to a
		/// collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
	}

	/// <summary>
	/// Holds a set of dimension styles. Its state is saved and loaded only through IPersistStream,
	/// since no IClone is listed for this class.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("45B2FA28-FA01-11D3-80D3-00C04F601565")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class DimensionStylesClass : DimensionStyles, IDimensionStyles, ESRI.ArcGIS.esriSystem.IPersistStream
	{
		/// <summary>
		/// Accepts any IDimensionStyle, for example an instance of DimensionStyleClass. GetStyle,
		/// DeleteStyle and RenameStyle then address entries by integer ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddStyle([In] [MarshalAs(UnmanagedType.Interface)] IDimensionStyle Style);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDimensionStyle GetStyle([In] int ID);

		/// <summary>
		/// Looks a style up by name instead of by ID; the name crosses to native code as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDimensionStyle FindStyle([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Hands back an IEnumDimensionStyle rather than an array, so callers walk the styles
		/// through that enumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumDimensionStyle GetStyles();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteStyle([In] int ID);

		/// <summary>
		/// The new name is marshalled as a BSTR, and the style to rename is chosen by its integer
		/// ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RenameStyle([In] int ID, [In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
	}

	/// <summary>
	/// Uses the same pattern as DimensionShapeClass. It lists both IPersist and IPersistStream,
	/// plus IClone.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("D75C6301-C05A-484C-A7BD-AE82E5E1FC75")]
	public class DisplayExpressionPropertiesClass : DisplayExpressionProperties, IDisplayExpressionProperties, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone
	{
		/// <summary>
		/// As in the shape class, this public GetClassID answers IPersist, while the explicit one
		/// below answers IPersistStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Returns the copy as IClone, so a caller casts it to IDisplayExpressionProperties to use
		/// it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
	}
}
