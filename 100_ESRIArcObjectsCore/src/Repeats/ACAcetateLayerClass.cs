/*
 * Declares a COM-imported class, identified by its GUID, whose extern members have no C# bodies;
 * the runtime routes each call to the underlying COM object. It combines the acetate layer
 * interfaces with IPersist and IPersistStream, so one object can be connected to a layer source
 * and also saved to or loaded from a stream.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
	
	[Guid("6C3AD32D-E553-4422-B649-357027F701EB")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class ACAcetateLayerClass : ACAcetateLayer, IACLayer, IACAcetateLayer, IACAcetateLayerAdmin, IPersist, IPersistStream
	{
		
		/// <summary>
		/// Sends the layer description as a COM BSTR together with a request object, a spatial
		/// reference and map units; all four are input-only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Connect([MarshalAs(UnmanagedType.BStr), In] string layerInfo, [MarshalAs(UnmanagedType.Interface), In] IIMSAxlRequest request, [MarshalAs(UnmanagedType.Interface), In] ISpatialReference spatialRef, [In] acMapUnits MapUnits);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		
		/// <summary>
		/// This explicit implementation binds IPersistStream's GetClassID separately from the
		/// public one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
		
		/// <summary>
		/// Under the IPersistStream convention, a nonzero fClearDirty clears the dirty state after
		/// the save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
	}
}
