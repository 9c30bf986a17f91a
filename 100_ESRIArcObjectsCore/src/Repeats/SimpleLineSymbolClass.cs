/*
 * Binds managed code to the native simple line symbol COM object. The Guid lets COM create it, and
 * each extern member forwards to it with no managed logic. Drawing follows the ISymbol sequence:
 * SetupDC with a device context and a transformation, Draw for each geometry, then ResetDC. The
 * same object saves and loads itself through IPersistStream and copies or compares itself through
 * IClone.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI
{
	namespace ArcObjects.Core
	{
		//
		// Wrapper class for ESRI.SimpleLineSymbol
		//
		[TypeLibType(TypeLibTypeFlags.FCanCreate)] 
		[ClassInterface(ClassInterfaceType.None)]
		[Guid("7914E5F9-C892-11D0-8BB6-080009EE4E41")]
		[ComImport]
		public class SimpleLineSymbolClass : ESRI.ArcObjects.Core.SimpleLineSymbol, ISimpleLineSymbol, IMapLevel, ISymbol, IPropertySupport, IPersistStream, IPersist, IClone, IDisplayName
		{
			//
			// Implementation of member functions
			//
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void SetupDC(
				[In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, 
				[In, MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
			/// <summary>
			/// Ends the SetupDC and Draw sequence for the current device context.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void ResetDC();
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
			/// <summary>
			/// Writes the outline of the symbol drawn on Geometry into Boundary, a polygon the
			/// caller creates and passes in; nothing is returned.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void QueryBoundary(
				[In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, 
				[In, MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, 
				[In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, 
				[In, MarshalAs(UnmanagedType.Interface)] IPolygon Boundary);
			/// <summary>
			/// Applies, CanApply and Apply all take the target as a raw IUnknown, and Apply hands
			/// back an IUnknown from the COM object.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern bool Applies(
				[In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern bool CanApply(
				[In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			public virtual extern object Apply(
				[In, MarshalAs(UnmanagedType.IUnknown)] object NewObject);
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void GetClassID(out Guid pClassID);
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void IsDirty();
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Load(
				[In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
			/// <summary>
			/// fClearDirty is a BOOL as int, and nonzero clears the dirty flag after the write.
			/// Load must read the same stream layout that Save writes.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Save(
				[In, MarshalAs(UnmanagedType.Interface)] IStream pstm, 
				[In] int fClearDirty);
			/// <summary>
			/// Gives the largest number of bytes Save may write, as a 64-bit unsigned struct.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
			/// <summary>
			/// Explicit because the public GetClassID above already takes this signature for
			/// IPersistStream.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			extern void IPersist.GetClassID(out Guid pClassID);
			/// <summary>
			/// The copy comes back typed as IClone, so callers cast it to the symbol interface they
			/// need.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			public virtual extern IClone Clone();
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)]
        extern object global::ESRI.ArcGIS.esriSystem.IPropertySupport.get_Current([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		}
	}
}
