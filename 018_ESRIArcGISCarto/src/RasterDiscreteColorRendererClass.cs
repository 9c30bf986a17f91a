/*
 * Exposes a COM raster renderer to managed code as a class whose members are all extern calls
 * forwarded to the underlying COM object, so drawing, identify, persistence and XML serialization
 * run in native code and the class keeps no managed state. Creating it with new makes the runtime
 * instantiate the COM class whose class id is in the Guid attribute. A failing HRESULT from any
 * call surfaces as an exception rather than a return code.
 */
namespace ESRI.ArcGIS.Carto
{

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so the object is reached
    /// through the interfaces listed here; FCanCreate marks the type as creatable.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("AC874573-D778-4421-B9C6-14557D8BD692")]
	public class RasterDiscreteColorRendererClass : RasterDiscreteColorRenderer, IRasterDiscreteColorRenderer, IRasterRenderer, IRasterRenderer2, IRasterRendererInfo, IRasterDisplayProps, IIdentify, ILegendInfo, IDisplayAdmin, IDisplayTableExchange, IRasterRendererColorRamp, IRasterRendererUpdate, IPersist, IPersistStream, IXMLSerialize
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRender([In, MarshalAs(UnmanagedType.Interface)] IRaster Raster);
		/// <summary>
		/// Raster, display and cancel tracker are passed as COM interface pointers and the draw
		/// phase by value, all handed straight to native code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IRaster Raster, [In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] IRasterRenderer pSource);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RecreateRaster([In, MarshalAs(UnmanagedType.Interface)] IRasterDataset pDataset, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AdaptRaster([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IArray Identify([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeom);
		/// <summary>
		/// UsesFilter is read-only; because the property is declared extern, the InternalCall
		/// attribute sits on its getter.
		/// </summary>
		public virtual extern bool UsesFilter { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] IRasterLayer pRasterLayer);
		/// <summary>
		/// Two GetClassID members share one signature: this public one serves interfaces without an
		/// explicit implementation, while the next one fills the IPersistStream slot, and both
		/// forward to native code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// Under the IPersistStream contract, a nonzero fClearDirty asks the object to reset its
		/// dirty state after it writes to the stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
	}
}
