/*
 * Binds a creatable COM arrow marker symbol that draws, reports its boundary and marker mask,
 * persists to a stream, copies itself and swaps in property objects. Draw receives only a
 * geometry, and the device context and transformation are passed separately to SetupDC.
 * QueryBoundary and QueryMarkerMask share one argument shape and return nothing, so any result
 * lands in the polygon passed in. Every call goes to the COM object.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[Guid("88539431-E06E-11D1-B277-0000F878229E")]
	[ComImport]
	public class ArrowMarkerSymbolClass : ArrowMarkerSymbol, IArrowMarkerSymbol, IMapLevel, ISymbol, ISymbolRotation, IPersistStream, IPersist, IClone, IDisplayName, IMarkerMask, IPropertySupport
	{
		/// <summary>
		/// hDC is an OLE_HANDLE carried as a 32-bit int.
		/// </summary>
		public virtual extern void SetupDC(
			[In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, 
			[In, MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);

		public virtual extern void ResetDC();

		public virtual extern void Draw(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IGeometry Geometry);

		//
		// Interface: ISymbol
		//

		public virtual extern void QueryBoundary(
			[In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, 
			[In, MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, 
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IGeometry Geometry,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPolygon Boundary);

		//
		// Interface: IPersistStream
		//

		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// Declared void, so a dirty state reported as a success code cannot be read here; only
		/// failures raise exceptions.
		/// </summary>
		public virtual extern void IsDirty();

		public virtual extern void Load(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm);

		/// <summary>
		/// A nonzero fClearDirty asks the object to clear its dirty state once the write is done.
		/// </summary>
		public virtual extern void Save(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm, 
			[In] int fClearDirty);

		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		//
		// Interface: IPersist
		//

		// Explicit interface member definition for IPersist

		extern void ESRI.ArcObjects.Core.IPersist.GetClassID(out Guid pClassID);

		//
		// Interface: IClone
		//

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcObjects.Core.IClone Clone();

		/// <summary>
		/// Assign copies from src, and IsEqual and IsIdentical both compare against other, each
		/// marshalled as an IClone interface.
		/// </summary>
		public virtual extern void Assign(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone src);

		public virtual extern bool IsEqual(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone other);

		public virtual extern bool IsIdentical(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone other);

		//
		// Interface: IMarkerMask
		//

		public virtual extern void QueryMarkerMask(
			[In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, 
			[In, MarshalAs(UnmanagedType.Interface)] ITransformation Transform, 
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IGeometry Geometry, 
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPolygon Boundary);

		//
		// Interface: IPropertySupport
		//

		public virtual extern bool Applies(
			[In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		/// <summary>
		/// Applies and CanApply both take the candidate object as a raw IUnknown and return a bool.
		/// </summary>
		public virtual extern bool CanApply(
			[In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		/// <summary>
		/// Apply takes the new object and returns an IUnknown, which need not be the object passed
		/// in.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Apply(
			[In, MarshalAs(UnmanagedType.IUnknown)] object NewObject);
	}
}
