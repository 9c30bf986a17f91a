/*
 * Binds a creatable COM class to .NET whose state is an ordered list of decoration elements.
 * Callers edit that list with AddElement, DeleteElement, MoveElement and ClearElements, then Draw
 * renders it along a line geometry through a device context and transformation, or QueryBoundary
 * measures it. Persistence and cloning members forward to the same COM object.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

	[Guid("533D88F5-0A1A-11D2-B27F-0000F878229E")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()][TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class LineDecorationClass : LineDecoration, ILineDecoration, IPersistStream, IPersist, IClone
	{
		//ILineDecoration
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddElement([In][MarshalAs(UnmanagedType.Interface)] ILineDecorationElement lineDecorationElement);
		/// <summary>
		/// DeleteElement works by position, while MoveElement takes the element object itself plus
		/// its target position toIndex.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteElement([In]int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveElement([In][MarshalAs(UnmanagedType.Interface)] ILineDecorationElement Element,[In]int toIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearElements();
		/// <summary>
		/// QueryBoundary returns void, so the result lands in the caller-supplied Boundary polygon,
		/// which the caller must create beforehand.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBoundary([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC,[In][MarshalAs(UnmanagedType.Interface)] ITransformation Transform, [In][MarshalAs(UnmanagedType.Interface)] IGeometry LineGeometry, [In][MarshalAs(UnmanagedType.Interface)] IPolygon Boundary);
		/// <summary>
		/// Draw takes the same hDC, Transform and LineGeometry inputs as QueryBoundary; hDC is an
		/// OLE_HANDLE carried as int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC,[In][MarshalAs(UnmanagedType.Interface)] ITransformation Transform, [In][MarshalAs(UnmanagedType.Interface)] IGeometry LineGeometry);
		//IPersist
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		//IPersistStream
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm,[In]int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		/// <summary>
		/// This explicit IPersist slot is separate from the public GetClassID, which serves
		/// IPersistStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
		//IClone
		[MethodImpl(MethodImplOptions.InternalCall)][return:MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();
		/// <summary>
		/// Assign takes src through IClone, the same interface Clone returns, so a cloned object
		/// can be passed back in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
	}
}
